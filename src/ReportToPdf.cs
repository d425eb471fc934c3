/*
 * Produces the tender price-list PDF for one project. Each rp method loads a FastReport .frx
 * template from the program's report folder, fills its parameters and data tables from the lists
 * passed in, watermarks every page and exports one PDF into temppath\file\report. report() drives
 * a run: four project-level reports first, then 21 reports for each unit item whose Lx is "ZY",
 * bumping the shared progress bar after each. MergePdfFiles then sorts the exported files by last
 * write time, copies all their pages into temppath\tbwj\1\gclqd.pdf with iTextSharp and deletes
 * the single files. So the merged page order follows the order in which report() called the rp
 * methods, and the static progress bar must be set by report() before the merge runs.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using Sunny.UI;
using FastReport;
using FastReport.Export.Pdf;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace tenderFileEdit
{
    /// <summary>
    /// All members are static, and nothing outlives a run except pbar. Each rp method stands alone:
    /// it returns the path it exported to, but report() ignores that value. MergePdfFiles finds the
    /// files again by listing the folder, so a new report is included as long as it writes its PDF
    /// into temppath\file\report before the merge starts.
    /// </summary>
    class ReportToPdf
    {
        /// <summary>
        /// Progress bar shared by report() and MergePdfFiles. Only report() assigns it, so
        /// MergePdfFiles depends on report() having set it first. A second report() call replaces
        /// the bar for every later update.
        /// </summary>
        static UIProcessBar pbar;
        /// <summary>
        /// Order of work: prepare the output folders, build the watermark text, export the cover,
        /// title page, description and overall fee table, export 21 reports per ZY unit, then merge
        /// and delete. Progress rises by 1 per export and by 1 per merged file. With two ZY units
        /// and distinct Codes that is 4 + 2 × 21 = 46 exports and 46 more steps while merging,
        /// after which the bar is forced to its Maximum. Nothing here sets that Maximum, so
        /// matching it to this count is left to whoever configured the bar.
        /// </summary>
        internal static void report(string temppath, Xmxx xmxx, Gclqd gclqd, 
            List<Dwgcxxb> dwgcxxbList, List<Zygchz> zygchzList, List<Fbfx> fbfxes, List<Jscs> jscss,
            List<Fbfxzhdjgljfxb> fbfxzhdjgljfxbList,
            List<Jscszhdjgljfxb> jscszhdjgljfxbList, List<Rcjhz> rcjhzList, 
            List<Zzcs> zzcsList, List<Qtxm> qtxmList, List<Zlje> zljeList,
            List<Jrg> jrgList, List<Zcbfwf> zcbfwfList, UIProcessBar prBar)
        {
            // Stored before anything else because every later step, MergePdfFiles included,
            // updates progress through the static field rather than through the parameter.
            pbar = prBar;
            //创建文件夹
            if (! Directory.Exists(temppath + @"\file\report\"))//若文件夹不存在则新建文件夹   
            {
                // Every rp method exports into this folder, and MergePdfFiles takes every *.pdf in
                // it. The folder must therefore exist before the first export and, for a correct
                // merge, hold only this run's PDFs, which the else branch below arranges.
                Directory.CreateDirectory(temppath + @"\file\report\"); //新建文件夹   
            }
            else
            {
                // 清空上次留下的pdf，只合并本次生成的报表
                FileUtils.delectDir(temppath + @"\file\report\");
            }
            if (!Directory.Exists(temppath + @"\file\reportMark\"))//若文件夹不存在则新建文件夹   
            {
                Directory.CreateDirectory(temppath + @"\file\reportMark\");//新建文件夹   
            }
            // Watermark text for every page of every report in this run: the contents of
            // data/mark.db followed by a timestamp from Mystring.GetTimeStamp. The relative path
            // resolves against the process's current directory, not the Application.StartupPath
            // the templates use, so the two can point to different folders when the program is
            // started from elsewhere.
            string mark = FileUtils.readTxt("data/mark.db") + Mystring.GetTimeStamp();
            // The EnvironmentSettings object is never passed to a report. Turning ShowProgress off
            // therefore reaches the Report instances below only through the ReportSettings object
            // it exposes.
            var fastReportEnvironment = new FastReport.EnvironmentSettings();
            fastReportEnvironment.ReportSettings.ShowProgress = false; // disable progress window
            // The four project-level reports are exported first, so their files carry the earliest
            // write times. They open the merged PDF in this order: cover, title page, description,
            // overall fee table. Their file names have no unit Code, so each appears once per run.
            rp10_2_2_5(temppath, xmxx, gclqd, mark);
            // Each increment follows a finished export, so the bar counts completed files. If an
            // export throws, the exception leaves report() at that point: no merge happens and the
            // PDFs already written stay in the folder.
            pbar.Value += 1;
            rp10_2_2_6(temppath, xmxx, gclqd, mark); //投标报价扉页
            pbar.Value += 1;
            rp10_2_2_11(temppath, xmxx, gclqd, mark); //编制说明
            pbar.Value += 1;
            // Receives the whole unit list, ZY and non-ZY items alike. Its table therefore lists
            // every entry in list order, unlike the per-unit reports inside the loop.
            rp10_2_2_12(temppath, xmxx, gclqd, dwgcxxbList, mark); //投标报价费用表
            pbar.Value += 1;
            // Name of the most recent non-ZY item seen, used as the prefix in each following ZY
            // unit's header. It starts empty, so a ZY unit that comes before any non-ZY item gets
            // a header such as 单位(专业)工程名称:-安装, with nothing before the dash.
            string dwmc = "";
            foreach (Dwgcxxb item in dwgcxxbList)
            {
                // Only items whose Lx is exactly "ZY" get their own reports. The comparison is
                // case-sensitive, and every other value, null included, takes the else branch and
                // only updates dwmc.
                if(item.Lx == "ZY")
                {
                    // The 21 calls below run in a fixed order and each bumps progress once.
                    // Because the merge sorts by write time, a unit's pages appear in this call
                    // order and units appear in list order. Every call is passed item, whose Code
                    // both selects the data rows (Pid "ZY_" + Code) and ends the file name.
                    rp10_2_2_13(temppath, xmxx, dwmc, item, mark); //单位工程报价费用表
                    pbar.Value += 1;
                    rp10_2_2_16(temppath, xmxx, dwmc, item, fbfxes, mark); // 分部分项工程项目清单与计价 
                    pbar.Value += 1;
                    rp10_2_2_16sg(temppath, xmxx, dwmc, item, jscss, mark);// 施工技术措施项目清单与计价
                    pbar.Value += 1;
                    rp10_2_2_17(temppath, xmxx, dwmc, item, fbfxes, mark);// 综合单价计算表（分部分项工程）
                    pbar.Value += 1;
                    rp10_2_2_17sc(temppath, xmxx, dwmc, item, jscss, mark);// 综合单价计算表（施工技术措施）
                    pbar.Value += 1;
                    rp10_2_2_18(temppath, xmxx, dwmc, item, fbfxes, fbfxzhdjgljfxbList, rcjhzList, mark);// 综合单价工料机分析表（分部分项工程）
                    pbar.Value += 1;
                    rp10_2_2_18sc(temppath, xmxx, dwmc, item, jscss, jscszhdjgljfxbList, rcjhzList, mark);//综合单价工料机分析表（施工技术措施）
                    pbar.Value += 1;
                    rp10_2_2_20(temppath, xmxx, dwmc, item, zzcsList, zygchzList, mark);// 措施项目清单与计价
                    pbar.Value += 1;
                    rp10_2_2_21(temppath, xmxx, dwmc, item, qtxmList, zygchzList, mark);//其他项目清单与计价汇总表
                    pbar.Value += 1;
                    rp10_2_2_22(temppath, xmxx, dwmc, item, zljeList, mark);//暂列金额明细表
                    pbar.Value += 1;
                    rp10_2_2_23(temppath, xmxx, dwmc, item, mark);//材料（工程设备）暂估单价及调整表
                    pbar.Value += 1;
                    rp10_2_2_24(temppath, xmxx, dwmc, item, mark);//专业工程暂估价表
                    pbar.Value += 1;
                    rp10_2_2_25(temppath, xmxx, dwmc, item, mark);//专项技术措施暂估价表
                    pbar.Value += 1;
                    rp10_2_2_26(temppath, xmxx, dwmc, item, jrgList, mark);//计日工表
                    pbar.Value += 1;
                    rp10_2_2_27(temppath, xmxx, dwmc, item, zcbfwfList, mark);//总承包服务费计价表
                    pbar.Value += 1;
                    rp10_2_2_29(temppath, xmxx, dwmc, item, mark);//主要工日一览表
                    pbar.Value += 1;
                    rp10_2_2_30(temppath, xmxx, dwmc, item, mark);//发包人提供材料和设备一览表
                    pbar.Value += 1;
                    rp10_2_2_31(temppath, xmxx, dwmc, item, mark);//主要材料和工程设备一览表
                    pbar.Value += 1;
                    rp10_2_2_32(temppath, xmxx, dwmc, item, mark);//主要机械台班一览表
                    pbar.Value += 1;
                    rp10_2_2_33(temppath, xmxx, dwmc, item, mark);//主要工日、材料和设备、机械台班价格调整一览表（适用于信息价差调整法）
                    pbar.Value += 1;
                    rp10_2_2_34(temppath, xmxx, dwmc, item, mark);//主要工日、材料和工程设备、机械台班价格调整一览表（适用于价格指数差额调整法）
                    pbar.Value += 1;
                    
                }
                else
                {
                    // Remembers this item's Mc for the ZY units that follow it. Example: for the
                    // list 楼1 (non-ZY), 土建 (ZY), 安装 (ZY), 楼2 (non-ZY), 电气 (ZY), the headers become
                    // 楼1-土建, 楼1-安装 and 楼2-电气.
                    dwmc = item.Mc;
                } 
            }
            // Merges every PDF in the report folder into tbwj\1\gclqd.pdf under temppath, then
            // deletes the individual files. FileStream does not create folders, so temppath\tbwj\1
            // must already exist; an existing gclqd.pdf is overwritten.
            MergePdfFiles(temppath + @"\file\report\", temppath + @"\tbwj\1\gclqd.pdf");
        }
        // 10.2.2-34 主要工日、材料和工程设备、机械台班价格调整一览表（适用于价格指数差额调整法）
        public static string rp10_2_2_34(string temppath, Xmxx xmxx, string dwmc, Dwgcxxb dwgcxxb, string mark)
        {
            // xml名称
            string name = "表10.2.2-34 主要工日、材料和工程设备、机械台班价格调整一览表（适用于价格指数差额调整法）";
            //加载报表
            FastReport.Report report = new FastReport.Report();
            // Templates are found by exact title: the .frx must sit in the report folder beside
            // the executable and be named name + ".frx". The same name string starts the exported
            // PDF's file name, so changing it means renaming the template file as well.
            string path = System.IO.Path.Combine(Application.StartupPath, "report\\" + name + ".frx");
            report.Load(path);
            // The parameter names gcmc and bd must exist in the template. gcmc joins the last
            // non-ZY name and this unit's Mc with a dash: dwmc "楼1" and Mc "土建" give
            // 单位(专业)工程名称:楼1-土建. bd shows the section name from xmxx.
            report.SetParameterValue("gcmc", "单位(专业)工程名称:" + dwmc + "-" + dwgcxxb.Mc);
            report.SetParameterValue("bd", "标段:" + xmxx.SectionName);
            // 合计
            double Hj = 0;

            // The template reads its rows from a data source named ZTX, so the table name and the
            // column names added below must match those in the .frx exactly. RegisterData further
            // down makes the DataSet's tables available under their table names.
            var ds = new DataSet();
            var dt = new DataTable();
            dt.TableName = "ZTX";
            ds.Tables.Add(dt);
            dt.Columns.Add("xh", typeof(string));
            dt.Columns.Add("Mc", typeof(string));
            dt.Columns.Add("Qz", typeof(string));
            dt.Columns.Add("Jbjg", typeof(string));
            dt.Columns.Add("Xxjg", typeof(string));
            dt.Columns.Add("Bz", typeof(string));
            // No item data is read for this report. Six rows holding a single space each are added
            // so the table prints six empty lines, and Hj stays 0.
            for (int i = 0; i < 6; i++)
            {
                DataRow newRow;
                newRow = dt.NewRow();
                newRow["xh"] = " ";
                newRow["Mc"] = " ";
                newRow["Qz"] = " ";
                newRow["Jbjg"] = " ";
                newRow["Xxjg"] = " ";
                newRow["Bz"] = " ";
                dt.Rows.Add(newRow);
            }
            // Hj is passed as a double, so the template receives the number 0 rather than text.
            report.SetParameterValue("Hj", Hj);
            report.RegisterData(ds);
            // Watermarks are set after Load, which replaces the report's pages, and before
            // Prepare, so the pages Prepare builds carry them.
            addMark(report.Pages, mark);
            // Prepare runs the report against the registered data and parameters, and Export below
            // writes the prepared pages. Any parameter or data change made after this line would
            // not appear in the PDF.
            report.Prepare();
            //生成pdf文件
            string outPutPath = temppath + @"\file\report\" + name + dwgcxxb.Code + ".pdf";
            // The unit's Code is appended to the title so each ZY unit gets its own file. Two
            // units with the same Code write to the same path: the later export replaces the
            // earlier file, and only one of them reaches the merge.
            if (!string.IsNullOrEmpty(outPutPath))
            {
                PDFExport pdfExport = new PDFExport();
                report.Export(pdfExport, outPutPath);
            }
            // Disposing right after the export frees this report before the next one is built;
            // report() does not use the returned path.
            report.Dispose();
            return outPutPath;
        }
        // 10.2.2-33 主要工日、材料和设备、机械台班价格调整一览表（适用于信息价差调整法）
        public static string rp10_2_2_33(string temppath, Xmxx xmxx, string dwmc, Dwgcxxb dwgcxxb, string mark)
        {
            // xml名称
            string name = "表10.2.2-33 主要工日、材料和设备、机械台班价格调整一览表（适用于信息价差调整法）";
            //加载报表
            FastReport.Report report = new FastReport.Report();
            // Same template, header and file-name rules as the other rp methods; this template
            // expects ten string columns in ZTX.
            string path = System.IO.Path.Combine(Application.StartupPath, "report\\" + name + ".frx");
            report.Load(path);
            report.SetParameterValue("gcmc", "单位(专业)工程名称:" + dwmc + "-" + dwgcxxb.Mc);
            report.SetParameterValue("bd", "标段:" + xmxx.SectionName);
            // 合计
            double Hj = 0;

            // Columns xh through Cjhj all hold text. The values are only placeholders, so the
            // column types never feed into a sum.
            var ds = new DataSet();
            var dt = new DataTable();
            dt.TableName = "ZTX";
            ds.Tables.Add(dt);
            dt.Columns.Add("xh", typeof(string));
            dt.Columns.Add("Mc", typeof(string));
            dt.Columns.Add("Dw", typeof(string));
            dt.Columns.Add("Sl", typeof(string));
            dt.Columns.Add("Bd", typeof(string));
            dt.Columns.Add("Kt", typeof(string));
            dt.Columns.Add("Jzdj", typeof(string));
            dt.Columns.Add("Ktdj", typeof(string));
            dt.Columns.Add("Cj", typeof(string));
            dt.Columns.Add("Cjhj", typeof(string));
            // Six rows of single spaces stand in for data again; no unit-specific figures reach
            // this report, and the total parameter stays 0.
            for (int i = 0; i < 6; i++)
            {
                DataRow newRow;
                newRow = dt.NewRow();
                newRow["xh"] = " ";
                newRow["Mc"] = " ";
                newRow["Dw"] = " ";
                newRow["Sl"] = " ";
                newRow["Bd"] = " ";
                newRow["Kt"] = " ";
                newRow["Jzdj"] = " ";
                newRow["Ktdj"] = " ";
                newRow["Cj"] = " ";
                newRow["Cjhj"] = " ";
                dt.Rows.Add(newRow);
            }
            report.SetParameterValue("Hj", Hj);
            report.RegisterData(ds);
            addMark(report.Pages, mark);
            report.Prepare();
            //生成pdf文件
            string outPutPath = temppath + @"\file\report\" + name + dwgcxxb.Code + ".pdf";
            // Written after this unit's 10.2.2-32 file and before its 10.2.2-34 file, so its pages
            // sit between them in the merged PDF.
            if (!string.IsNullOrEmpty(outPutPath))
            {
                PDFExport pdfExport = new PDFExport();
                report.Export(pdfExport, outPutPath);
            }
            report.Dispose();
            return outPutPath;
        }
        // 10.2.2-32 主要机械台班一览表
        public static string rp10_2_2_32(string temppath, Xmxx xmxx, string dwmc, Dwgcxxb dwgcxxb, string mark)
        {
            // xml名称
            string name = "表10.2.2-32 主要机械台班一览表";
            //加载报表
            FastReport.Report report = new FastReport.Report();
            string path = System.IO.Path.Combine(Application.StartupPath, "report\\" + name + ".frx");
            report.Load(path);
            report.SetParameterValue("gcmc", "单位(专业)工程名称:" + dwmc + "-" + dwgcxxb.Mc);
            report.SetParameterValue("bd", "标段:" + xmxx.SectionName);
            // 合计
            double Hj = 0;

            // The ZTX column Hj and the Hj parameter set below are separate values: the parameter
            // is given 0, while the column only ever holds a space.
            var ds = new DataSet();
            var dt = new DataTable();
            dt.TableName = "ZTX";
            ds.Tables.Add(dt);
            dt.Columns.Add("xh", typeof(string));
            dt.Columns.Add("Mc", typeof(string));
            dt.Columns.Add("Dw", typeof(string));
            dt.Columns.Add("Sl", typeof(string));
            dt.Columns.Add("Dj", typeof(string));
            dt.Columns.Add("Hj", typeof(string));
            dt.Columns.Add("Bz", typeof(string));
            // Placeholder rows as in the other empty tables. With the same seven columns as
            // 10.2.2-31 and 10.2.2-29, all three templates receive identically shaped data.
            for (int i = 0; i < 6; i++)
            {
                DataRow newRow;
                newRow = dt.NewRow();
                newRow["xh"] = " ";
                newRow["Mc"] = " ";
                newRow["Dw"] = " ";
                newRow["Sl"] = " ";
                newRow["Dj"] = " ";
                newRow["Hj"] = " ";
                newRow["Bz"] = " ";
                dt.Rows.Add(newRow);
            }
            report.SetParameterValue("Hj", Hj);
            report.RegisterData(ds);
            addMark(report.Pages, mark);
            report.Prepare();
            //生成pdf文件
            string outPutPath = temppath + @"\file\report\" + name + dwgcxxb.Code + ".pdf";
            if (!string.IsNullOrEmpty(outPutPath))
            {
                PDFExport pdfExport = new PDFExport();
                report.Export(pdfExport, outPutPath);
            }
            report.Dispose();
            return outPutPath;

        }
        // 10.2.2-31 主要材料和工程设备一览表
        public static string rp10_2_2_31(string temppath, Xmxx xmxx, string dwmc, Dwgcxxb dwgcxxb, string mark)
        {
            // xml名称
            string name = "表10.2.2-31 主要材料和工程设备一览表";
            //加载报表
            FastReport.Report report = new FastReport.Report();
            string path = System.IO.Path.Combine(Application.StartupPath, "report\\" + name + ".frx");
            report.Load(path);
            report.SetParameterValue("gcmc", "单位(专业)工程名称:" + dwmc + "-" + dwgcxxb.Mc);
            report.SetParameterValue("bd", "标段:" + xmxx.SectionName);
            // 合计
            double Hj = 0;

            var ds = new DataSet();
            var dt = new DataTable();
            dt.TableName = "ZTX";
            ds.Tables.Add(dt);
            // The columns match 10.2.2-32 and 10.2.2-29 exactly, yet each table still needs its
            // own .frx, because the title string also selects the layout file.
            dt.Columns.Add("xh", typeof(string));
            dt.Columns.Add("Mc", typeof(string));
            dt.Columns.Add("Dw", typeof(string));
            dt.Columns.Add("Sl", typeof(string));
            dt.Columns.Add("Dj", typeof(string));
            dt.Columns.Add("Hj", typeof(string));
            dt.Columns.Add("Bz", typeof(string));
            // Six placeholder rows; none of the material data passed to report() is used here.
            for (int i = 0; i < 6; i++)
            {
                DataRow newRow;
                newRow = dt.NewRow();
                newRow["xh"] = " ";
                newRow["Mc"] = " ";
                newRow["Dw"] = " ";
                newRow["Sl"] = " ";
                newRow["Dj"] = " ";
                newRow["Hj"] = " ";
                newRow["Bz"] = " ";
                dt.Rows.Add(newRow);
            }
            report.SetParameterValue("Hj", Hj);
            report.RegisterData(ds);
            addMark(report.Pages, mark);
            report.Prepare();
            //生成pdf文件
            string outPutPath = temppath + @"\file\report\" + name + dwgcxxb.Code + ".pdf";
            if (!string.IsNullOrEmpty(outPutPath))
            {
                PDFExport pdfExport = new PDFExport();
                report.Export(pdfExport, outPutPath);
            }
            report.Dispose();
            return outPutPath;

        }
        // 10.2.2-30 发包人提供材料和设备一览表
        public static string rp10_2_2_30(string temppath, Xmxx xmxx, string dwmc, Dwgcxxb dwgcxxb, string mark)
        {
            // xml名称
            string name = "表10.2.2-30 发包人提供材料和设备一览表";
            //加载报表
            FastReport.Report report = new FastReport.Report();
            string path = System.IO.Path.Combine(Application.StartupPath, "report\\" + name + ".frx");
            report.Load(path);
            report.SetParameterValue("gcmc", "单位(专业)工程名称:" + dwmc + "-" + dwgcxxb.Mc);
            report.SetParameterValue("bd", "标段:" + xmxx.SectionName);
            // 合计
            double Hj = 0;

            var ds = new DataSet();
            var dt = new DataTable();
            dt.TableName = "ZTX";
            ds.Tables.Add(dt);
            // Six columns, without the Hj column that 10.2.2-29, 10.2.2-31 and 10.2.2-32 have;
            // only the Hj parameter carries a total.
            dt.Columns.Add("xh", typeof(string));
            dt.Columns.Add("Mc", typeof(string));
            dt.Columns.Add("Dw", typeof(string));
            dt.Columns.Add("Sl", typeof(string));
            dt.Columns.Add("Dj", typeof(string));
            dt.Columns.Add("Bz", typeof(string));
            // Space-only rows as in the neighbouring tables, with the total parameter fixed at 0.
            for (int i = 0; i < 6; i++)
            {
                DataRow newRow;
                newRow = dt.NewRow();
                newRow["xh"] = " ";
                newRow["Mc"] = " ";
                newRow["Dw"] = " ";
                newRow["Sl"] = " ";
                newRow["Dj"] = " ";
                newRow["Bz"] = " ";
                dt.Rows.Add(newRow);
            }
            report.SetParameterValue("Hj", Hj);
            report.RegisterData(ds);
            addMark(report.Pages, mark);
            report.Prepare();
            //生成pdf文件
            string outPutPath = temppath + @"\file\report\" + name + dwgcxxb.Code + ".pdf";
            if (!string.IsNullOrEmpty(outPutPath))
            {
                PDFExport pdfExport = new PDFExport();
                report.Export(pdfExport, outPutPath);
            }
            report.Dispose();
            return outPutPath;

        }
        // 10.2.2-29 主要工日一览表
        public static string rp10_2_2_29(string temppath, Xmxx xmxx, string dwmc, Dwgcxxb dwgcxxb, string mark)
        {
            // xml名称
            string name = "表10.2.2-29 主要工日一览表";
            //加载报表
            FastReport.Report report = new FastReport.Report();
            string path = System.IO.Path.Combine(Application.StartupPath, "report\\" + name + ".frx");
            report.Load(path);
            report.SetParameterValue("gcmc", "单位(专业)工程名称:" + dwmc + "-" + dwgcxxb.Mc);
            report.SetParameterValue("bd", "标段:" + xmxx.SectionName);
            // 合计
            double Hj = 0;

            var ds = new DataSet();
            var dt = new DataTable();
            dt.TableName = "ZTX";
            ds.Tables.Add(dt);
            dt.Columns.Add("xh", typeof(string));
            dt.Columns.Add("Mc", typeof(string));
            dt.Columns.Add("Dw", typeof(string));
            dt.Columns.Add("Sl", typeof(string));
            dt.Columns.Add("Dj", typeof(string));
            dt.Columns.Add("Hj", typeof(string));
            dt.Columns.Add("Bz", typeof(string));
            // A blank placeholder table of seven columns, the first of the six consecutive
            // placeholder reports that close each unit's sequence in report().
            for (int i = 0; i < 6; i++)
            {
                DataRow newRow;
                newRow = dt.NewRow();
                newRow["xh"] = " ";
                newRow["Mc"] = " ";
                newRow["Dw"] = " ";
                newRow["Sl"] = " ";
                newRow["Dj"] = " ";
                newRow["Hj"] = " ";
                newRow["Bz"] = " ";
                dt.Rows.Add(newRow);
            }
            report.SetParameterValue("Hj", Hj);
            report.RegisterData(ds);
            addMark(report.Pages, mark);
            report.Prepare();
            //生成pdf文件
            string outPutPath = temppath + @"\file\report\" + name + dwgcxxb.Code + ".pdf";
            if (!string.IsNullOrEmpty(outPutPath))
            {
                PDFExport pdfExport = new PDFExport();
                report.Export(pdfExport, outPutPath);
            }
            report.Dispose();
            return outPutPath;
        }
        // 10.2.2-27 总承包服务费计价表
        public static string rp10_2_2_27(string temppath, Xmxx xmxx, string dwmc, Dwgcxxb dwgcxxb, List<Zcbfwf> zcbfwfList, string mark)
        {
            // xml名称
            string name = "表10.2.2-27 总承包服务费计价表";
            //加载报表
            FastReport.Report report = new FastReport.Report();
            string path = System.IO.Path.Combine(Application.StartupPath, "report\\" + name + ".frx");
            report.Load(path);
            report.SetParameterValue("gcmc", "单位(专业)工程名称:" + dwmc + "-" + dwgcxxb.Mc);
            report.SetParameterValue("bd", "标段:" + xmxx.SectionName);
            
            // 合计
            double Hj = 0;

            var ds = new DataSet();
            var dt = new DataTable();
            dt.TableName = "ZTX";
            ds.Tables.Add(dt);
            dt.Columns.Add("xh", typeof(string));
            dt.Columns.Add("Mc", typeof(string));
            dt.Columns.Add("Jz", typeof(string));
            dt.Columns.Add("Nr", typeof(string));
            dt.Columns.Add("Fl", typeof(string));
            dt.Columns.Add("Je", typeof(string));
            // 遍历其他项目
            foreach (Zcbfwf item in zcbfwfList)
            {
                // Only entries whose Pid equals "ZY_" followed by this unit's Code belong to it;
                // Code "002", for example, selects Pid "ZY_002". The match is exact and
                // case-sensitive. If no entry matches, the table is empty and Hj stays 0.
                if (("ZY_" + dwgcxxb.Code ) == item.Pid)
                {
                    DataRow newRow;
                    newRow = dt.NewRow();
                    newRow["xh"] = item.Xh;
                    newRow["Mc"] = item.Mc;
                    newRow["Jz"] = item.Xmjz;
                    newRow["Nr"] = item.Fwnr;
                    newRow["Fl"] = item.Fl;
                    newRow["Je"] = item.Je;
                    // Je is shown as text but also parsed with the current culture's number format
                    // to add into Hj: "1200.50" and "300" give Hj 1500.5. An empty or non-numeric
                    // Je throws FormatException, which leaves report() before the merge.
                    Hj += double.Parse(item.Je);
                    dt.Rows.Add(newRow);
                }
            }
            // The sum is passed as a double, so how it is formatted in the PDF is decided by the
            // template.
            report.SetParameterValue("Hj", Hj);
            report.RegisterData(ds);
            addMark(report.Pages, mark);
            report.Prepare();
            //生成pdf文件
            string outPutPath = temppath + @"\file\report\" + name + dwgcxxb.Code + ".pdf";
            if (!string.IsNullOrEmpty(outPutPath))
            {
                PDFExport pdfExport = new PDFExport();
                report.Export(pdfExport, outPutPath);
            }
            report.Dispose();
            return outPutPath;
        }
        // 10.2.2-26 计日工表
        public static string rp10_2_2_26(string temppath, Xmxx xmxx, string dwmc, Dwgcxxb dwgcxxb, List<Jrg> jrgList, string mark)
        {
            // xml名称
            string name = "表10.2.2-26 计日工表";
            //加载报表
            FastReport.Report report = new FastReport.Report();
            string path = System.IO.Path.Combine(Application.StartupPath, "report\\" + name + ".frx");
            report.Load(path);
            report.SetParameterValue("gcmc", "单位(专业)工程名称:" + dwmc + "-" + dwgcxxb.Mc);
            report.SetParameterValue("bd", "标段:" + xmxx.SectionName);
            // 合计
            double Hj = 0;

            var ds = new DataSet();
            var dt = new DataTable();
            dt.TableName = "ZTX";
            ds.Tables.Add(dt);
            dt.Columns.Add("xh", typeof(string));
            dt.Columns.Add("Mc", typeof(string));
            dt.Columns.Add("Dw", typeof(string));
            dt.Columns.Add("Sl", typeof(string));
            dt.Columns.Add("Dj", typeof(string));
            dt.Columns.Add("Hj", typeof(string));
            dt.Columns.Add("Bz", typeof(string));
            // 遍历其他项目
            foreach (Jrg item in jrgList)
            {
                // Same unit filter as 10.2.2-27: exact match of Pid with "ZY_" + Code.
                if (("ZY_" + dwgcxxb.Code ) == item.Pid)
                {
                    DataRow newRow;
                    newRow = dt.NewRow();
                    // The xh column is filled from Bh, Sl from Zdsl and Dj from Zhdj; the template
                    // only sees the ZTX column names.
                    newRow["xh"] = item.Bh;
                    newRow["Mc"] = item.Mc;
                    newRow["Dw"] = item.Dw;
                    newRow["Sl"] = item.Zdsl;
                    newRow["Dj"] = item.Zhdj;
                    newRow["Hj"] = item.Hj;
                    newRow["Bz"] = item.Bz;
                    // Hj accumulates the items' Hj strings with double.Parse: "80" and "45.5" give
                    // 125.5. An empty Hj throws FormatException, just as Je does in 10.2.2-27.
                    Hj += double.Parse(item.Hj);
                    dt.Rows.Add(newRow);
                }
            }
            report.SetParameterValue("Hj", Hj);
            report.RegisterData(ds);
            addMark(report.Pages, mark);
            report.Prepare();
            //生成pdf文件
            string outPutPath = temppath + @"\file\report\" + name + dwgcxxb.Code + ".pdf";
            if (!string.IsNullOrEmpty(outPutPath))
            {
                PDFExport pdfExport = new PDFExport();
                report.Export(pdfExport, outPutPath);
            }
            report.Dispose();
            return outPutPath;
        }
        // 10.2.2-25 专项技术措施暂估价表
        public static string rp10_2_2_25(string temppath, Xmxx xmxx, string dwmc, Dwgcxxb dwgcxxb, string mark)
        {
            // xml名称
            string name = "表10.2.2-25 专项技术措施暂估价表";
            //加载报表
            FastReport.Report report = new FastReport.Report();
            string path = System.IO.Path.Combine(Application.StartupPath, "report\\" + name + ".frx");
            report.Load(path);
            report.SetParameterValue("gcmc", "单位(专业)工程名称:" + dwmc + "-" + dwgcxxb.Mc);
            report.SetParameterValue("bd", "标段:" + xmxx.SectionName);

            // 合计
            double Hj = 0;

            var ds = new DataSet();
            var dt = new DataTable();
            dt.TableName = "ZTX";
            ds.Tables.Add(dt);
            // The same five columns as 10.2.2-24, filled only with placeholders.
            dt.Columns.Add("xh", typeof(string));
            dt.Columns.Add("Mc", typeof(string));
            dt.Columns.Add("Nr", typeof(string));
            dt.Columns.Add("Je", typeof(string));
            dt.Columns.Add("Bz", typeof(string));
            // Six space-only rows; the total parameter stays 0.
            for (int i = 0; i < 6; i++)
            {
                DataRow newRow;
                newRow = dt.NewRow();
                newRow["xh"] = " ";
                newRow["Mc"] = " ";
                newRow["Nr"] = " ";
                newRow["Je"] = " ";
                newRow["Bz"] = " ";
                dt.Rows.Add(newRow);
            }
            report.SetParameterValue("Hj", Hj);
            report.RegisterData(ds);
            addMark(report.Pages, mark);
            report.Prepare();
            //生成pdf文件
            string outPutPath = temppath + @"\file\report\" + name + dwgcxxb.Code + ".pdf";
            if (!string.IsNullOrEmpty(outPutPath))
            {
                PDFExport pdfExport = new PDFExport();
                report.Export(pdfExport, outPutPath);
            }
            report.Dispose();
            return outPutPath;
        }
        // 10.2.2-24 专业工程暂估价表
        public static string rp10_2_2_24(string temppath, Xmxx xmxx, string dwmc, Dwgcxxb dwgcxxb, string mark)
        {
            // xml名称
            string name = "表10.2.2-24 专业工程暂估价表";
            //加载报表
            FastReport.Report report = new FastReport.Report();
            string path = System.IO.Path.Combine(Application.StartupPath, "report\\" + name + ".frx");
            report.Load(path);
            report.SetParameterValue("gcmc", "单位(专业)工程名称:" + dwmc + "-" + dwgcxxb.Mc);
            report.SetParameterValue("bd", "标段:" + xmxx.SectionName);

            // 合计
            double Hj = 0;

            var ds = new DataSet();
            var dt = new DataTable();
            dt.TableName = "ZTX";
            ds.Tables.Add(dt);
            dt.Columns.Add("xh", typeof(string));
            dt.Columns.Add("Mc", typeof(string));
            dt.Columns.Add("Nr", typeof(string));
            dt.Columns.Add("Je", typeof(string));
            dt.Columns.Add("Bz", typeof(string));
            // No list entries are read here; the six rows only give the template an empty grid to
            // print.
            for (int i = 0; i < 6; i++)
            {
                DataRow newRow;
                newRow = dt.NewRow();
                newRow["xh"] = " ";
                newRow["Mc"] = " ";
                newRow["Nr"] = " ";
                newRow["Je"] = " ";
                newRow["Bz"] = " ";
                dt.Rows.Add(newRow);
            }
            report.SetParameterValue("Hj", Hj);
            report.RegisterData(ds);
            addMark(report.Pages, mark);
            report.Prepare();
            //生成pdf文件
            string outPutPath = temppath + @"\file\report\" + name + dwgcxxb.Code + ".pdf";
            if (!string.IsNullOrEmpty(outPutPath))
            {
                PDFExport pdfExport = new PDFExport();
                report.Export(pdfExport, outPutPath);
            }
            report.Dispose();
            return outPutPath;
        }
        // 10.2.2-23 材料（工程设备）暂估单价及调整表
        public static string rp10_2_2_23(string temppath, Xmxx xmxx, string dwmc, Dwgcxxb dwgcxxb, string mark)
        {
            // xml名称
            string name = "表10.2.2-23 材料（工程设备）暂估单价及调整表";
            //加载报表
            FastReport.Report report = new FastReport.Report();
            string path = System.IO.Path.Combine(Application.StartupPath, "report\\" + name + ".frx");
            report.Load(path);
            report.SetParameterValue("gcmc", "单位(专业)工程名称:" + dwmc + "-" + dwgcxxb.Mc);
            report.SetParameterValue("bd", "标段:" + xmxx.SectionName);
            // 合计
            double Hj = 0;

            var ds = new DataSet();
            var dt = new DataTable();
            dt.TableName = "ZTX";
            ds.Tables.Add(dt);
            dt.Columns.Add("xh", typeof(string));
            dt.Columns.Add("Mc", typeof(string));
            dt.Columns.Add("Dw", typeof(string));
            dt.Columns.Add("Sl", typeof(string));
            dt.Columns.Add("Dj", typeof(string));
            dt.Columns.Add("Hj", typeof(string));
            dt.Columns.Add("Bz", typeof(string));
            // Placeholder rows in the seven-column shape shared with 10.2.2-29, 10.2.2-31 and
            // 10.2.2-32.
            for (int i = 0; i < 6; i++)
            {
                DataRow newRow;
                newRow = dt.NewRow();
                newRow["xh"] = " ";
                newRow["Mc"] = " ";
                newRow["Dw"] = " ";
                newRow["Sl"] = " ";
                newRow["Dj"] = " ";
                newRow["Hj"] = " ";
                newRow["Bz"] = " ";
                dt.Rows.Add(newRow);
            }
            report.SetParameterValue("Hj", Hj);
            report.RegisterData(ds);
            addMark(report.Pages, mark);
            report.Prepare();
            //生成pdf文件
            string outPutPath = temppath + @"\file\report\" + name + dwgcxxb.Code + ".pdf";
            if (!string.IsNullOrEmpty(outPutPath))
            {
                PDFExport pdfExport = new PDFExport();
                report.Export(pdfExport, outPutPath);
            }
            report.Dispose();
            return outPutPath;
        }
        // 10.2.2-22 暂列金额明细表
        public static string rp10_2_2_22(string temppath, Xmxx xmxx, string dwmc, Dwgcxxb dwgcxxb, List<Zlje> zljeList, string mark)
        {
            // xml名称
            string name = "表10.2.2-22 暂列金额明细表";
            //加载报表
            FastReport.Report report = new FastReport.Report();
            string path = System.IO.Path.Combine(Application.StartupPath, "report\\" + name + ".frx");
            report.Load(path);
            report.SetParameterValue("gcmc", "单位(专业)工程名称:" + dwmc + "-" + dwgcxxb.Mc);
            report.SetParameterValue("bd", "标段:" + xmxx.SectionName);
            
            // 合计
            double Hj = 0;

            var ds = new DataSet();
            var dt = new DataTable();
            dt.TableName = "ZTX";
            ds.Tables.Add(dt);
            dt.Columns.Add("xh", typeof(string));
            dt.Columns.Add("Mc", typeof(string));
            dt.Columns.Add("Dw", typeof(string));
            dt.Columns.Add("Je", typeof(string));
            dt.Columns.Add("Bz", typeof(string));
            // 遍历其他项目
            foreach (Zlje item in zljeList)
            {
                // Rows come from the zljeList entries whose Pid is "ZY_" + Code. Their number is
                // set by the data, unlike the fixed six rows of the placeholder tables.
                if (("ZY_" + dwgcxxb.Code ) == item.Pid)
                {
                    DataRow newRow;
                    newRow = dt.NewRow();
                    newRow["xh"] = item.Xh;
                    newRow["Mc"] = item.Mc;
                    newRow["Dw"] = item.Dw;
                    newRow["Je"] = item.Je;
                    newRow["Bz"] = item.Bz;
                    // Summed with double.Parse as in 10.2.2-27: Je "5000" and "2500.25" give Hj
                    // 7500.25. A null Je throws ArgumentNullException and an empty one
                    // FormatException.
                    Hj += double.Parse(item.Je);
                    dt.Rows.Add(newRow);
                }
            }
            report.SetParameterValue("Hj", Hj);
            report.RegisterData(ds);
            addMark(report.Pages, mark);
            report.Prepare();
            //生成pdf文件
            string outPutPath = temppath + @"\file\report\" + name + dwgcxxb.Code + ".pdf";
            if (!string.IsNullOrEmpty(outPutPath))
            {
                PDFExport pdfExport = new PDFExport();
                report.Export(pdfExport, outPutPath);
            }
            report.Dispose();
            return outPutPath;
        }
        // 10.2.2-21 其他项目清单与计价汇总表
        public static string rp10_2_2_21(string temppath, Xmxx xmxx, string dwmc, Dwgcxxb dwgcxxb, List<Qtxm> qtxmList, List<Zygchz> zygchzList, string mark)
        {
            // xml名称
            string name = "表10.2.2-21 其他项目清单与计价汇总表";
            //加载报表
            FastReport.Report report = new FastReport.Report();
            string path = System.IO.Path.Combine(Application.StartupPath, "report\\" + name + ".frx");
            report.Load(path);
            report.SetParameterValue("gcmc", "单位(专业)工程名称:" + dwmc + "-" + dwgcxxb.Mc);
            report.SetParameterValue("bd", "标段:" + xmxx.SectionName);

            // Unlike the summing reports, this total is not computed from the rows shown. It is
            // copied as text from this unit's summary entry whose Fylb is "13". If several entries
            // match, the last in list order wins; if none matches, "0" is shown. Je + "" gives the
            // value's default string form, so a null Je yields an empty total.
            string Hj = "0";
            foreach (Zygchz zygchz in zygchzList)
            {
                if (zygchz.Pid == ("ZY_" + dwgcxxb.Code) && zygchz.Fylb == "13")
                {
                    Hj = zygchz.Je + "";
                }
            }
            report.SetParameterValue("Hj", Hj);

            var ds = new DataSet();
            var dt = new DataTable();
            dt.TableName = "ZTX";
            ds.Tables.Add(dt);
            dt.Columns.Add("xh", typeof(string));
            dt.Columns.Add("Mc", typeof(string));
            dt.Columns.Add("Je", typeof(string));
            dt.Columns.Add("Bz", typeof(string));
            // 遍历其他项目
            foreach (Qtxm item in qtxmList)
            {
                // Rows are copied without parsing, so empty or non-numeric Je values pass through,
                // and nothing compares them with Hj.
                if (("ZY_" + dwgcxxb.Code) == item.Pid)
                {
                    DataRow newRow;
                    newRow = dt.NewRow();
                    newRow["xh"] = item.Xh;
                    newRow["Mc"] = item.Mc;
                    newRow["Je"] = item.Je;
                    newRow["Bz"] = item.Bz;
                    dt.Rows.Add(newRow);
                }
            }
            report.RegisterData(ds);
            addMark(report.Pages, mark);
            report.Prepare();
            //生成pdf文件
            string outPutPath = temppath + @"\file\report\" + name + dwgcxxb.Code + ".pdf";
            if (!string.IsNullOrEmpty(outPutPath))
            {
                PDFExport pdfExport = new PDFExport();
                report.Export(pdfExport, outPutPath);
            }
            report.Dispose();
            return outPutPath;
        }
        // 10.2.2-20 措施项目清单与计价
        public static string rp10_2_2_20(string temppath, Xmxx xmxx, string dwmc, Dwgcxxb dwgcxxb, List<Zzcs> zzcsList, List<Zygchz> zygchzList, string mark)
        {
           // xml名称
            string name = "表10.2.2-20 施工组织（总价）措施项目清单与计价表";
            //加载报表
            FastReport.Report report = new FastReport.Report();
            // The template and the PDF are named after the 施工组织（总价）措施项目 title held in name, not
            // the shorter title in the comment above the method.
            string path = System.IO.Path.Combine(Application.StartupPath, "report\\" + name + ".frx");
            report.Load(path);
            report.SetParameterValue("gcmc", "单位(专业)工程名称:" + dwmc + "-" + dwgcxxb.Mc);
            report.SetParameterValue("bd", "标段:" + xmxx.SectionName);

            // The total is taken as text from this unit's summary entry with Fylb "121": last
            // match wins, and "0" is shown when none matches. This is the scheme of 10.2.2-21 with
            // a different category value.
            string Hj = "0";
            foreach (Zygchz zygchz in zygchzList)
            {
                if (zygchz.Pid == ("ZY_" + dwgcxxb.Code) && zygchz.Fylb == "121")
                {
                    Hj = zygchz.Je + "";
                }
            }
            report.SetParameterValue("Hj", Hj);
            var ds = new DataSet();
            var dt = new DataTable();
            dt.TableName = "ZTX";
            ds.Tables.Add(dt);
            dt.Columns.Add("xh", typeof(string));
            dt.Columns.Add("Bm", typeof(string));
            dt.Columns.Add("Mc", typeof(string));
            dt.Columns.Add("Jsjc", typeof(string));
            dt.Columns.Add("Fl", typeof(string));
            dt.Columns.Add("Je", typeof(string));
            dt.Columns.Add("Bz", typeof(string));
            // 遍历措施项目
            foreach (Zzcs item in zzcsList)
            {
                if (("ZY_" + dwgcxxb.Code ) == item.Pid)
                {
                    DataRow newRow;
                    newRow = dt.NewRow();
                    newRow["xh"] = item.Xh;
                    newRow["Bm"] = item.Bm;
                    newRow["Mc"] = item.Mc;
                    // Jsjc is filled from Qfjs; every value is copied as stored, without parsing.
                    newRow["Jsjc"] = item.Qfjs;
                    newRow["Fl"] = item.Fl;
                    newRow["Je"] = item.Je;
                    newRow["Bz"] = item.Bz;
                    dt.Rows.Add(newRow);
                }
            }
            report.RegisterData(ds);
            addMark(report.Pages, mark);
            report.Prepare();
            //生成pdf文件
            string outPutPath = temppath + @"\file\report\" + name + dwgcxxb.Code + ".pdf";
            if (!string.IsNullOrEmpty(outPutPath))
            {
                PDFExport pdfExport = new PDFExport();
                report.Export(pdfExport, outPutPath);
            }
            report.Dispose();
            return outPutPath;
        }
        // 10.2.2-18 综合单价工料机分析表（施工技术措施）
        public static string rp10_2_2_18sc(
            string temppath, Xmxx xmxx, string dwmc, Dwgcxxb dwgcxxb,
            List<Jscs> fbfxes,
            List<Jscszhdjgljfxb> fbfxzhdjgljfxbList,
            List<Rcjhz> rcjhzList, string mark)
        {
            // xml名称
            string name = "表10.2.2-18 综合单价工料机分析表（施工技术措施）";
            //加载报表
            FastReport.Report report = new FastReport.Report();
            string path = System.IO.Path.Combine(Application.StartupPath, "report\\" + name + ".frx");
            report.Load(path);
            report.SetParameterValue("gcmc", "单位(专业)工程名称:" + dwmc + "-" + dwgcxxb.Mc);
            report.SetParameterValue("bd", "标段:" + xmxx.SectionName);
            // The DataSet carries four tables: ZTX with one row per matching item, and RG, Cl and
            // Jx with resource lines. Each has an Id column: ZTX rows carry the item's Gljid and
            // resource rows their Qdid, so any grouping of lines under items in the template rests
            // on those values matching.
            var ds = new DataSet();
            var dt = new DataTable();
            dt.TableName = "ZTX";
            ds.Tables.Add(dt);
            dt.Columns.Add("Id", typeof(string));
            dt.Columns.Add("Bm", typeof(string));
            dt.Columns.Add("Mc", typeof(string));
            dt.Columns.Add("Dw", typeof(string));
            dt.Columns.Add("Rgf", typeof(string));
            dt.Columns.Add("Clf", typeof(string));
            dt.Columns.Add("Jxf", typeof(string));
            dt.Columns.Add("Zjgcf", typeof(string));
            dt.Columns.Add("Glf", typeof(string));
            dt.Columns.Add("Lr", typeof(string));
            dt.Columns.Add("Zhdj", typeof(string));
            // Zgj is the only non-string column, and every row sets it to 0.
            dt.Columns.Add("Zgj", typeof(decimal));
            // 分部分项
            foreach (Jscs item in fbfxes)
            {
                // Only this unit's items whose Lx is "8" appear. For the same list, 10.2.2-16
                // filters on Lx not "10" and 10.2.2-17 does not filter on Lx at all.
                if (("ZY_" + dwgcxxb.Code ) == item.Pid && item.Lx == "8")
                {
                    DataRow newRow;
                    newRow = dt.NewRow();
                    newRow["Id"] = item.Gljid;
                    newRow["Bm"] = item.Xmbm;
                    newRow["Mc"] = item.Xmmc;
                    newRow["Dw"] = item.Jldw;
                    // Each unit-price part is parsed with decimal.Parse, an empty string counting
                    // as 0; null or other non-numeric text throws and ends the run. The decimal
                    // results go into string columns and are stored in their text form.
                    newRow["Rgf"] = decimal.Parse(item.Djrgf == "" ? "0" : item.Djrgf);
                    newRow["Clf"] = decimal.Parse(item.Djclf == "" ? "0" : item.Djclf);
                    newRow["Jxf"] = decimal.Parse(item.Djjxf == "" ? "0" : item.Djjxf);
                    // Zjgcf is labour + material + machine, and Zhdj adds management fee and
                    // profit to that. Example: Djrgf "12.5", Djclf "" and Djjxf "3" give Zjgcf
                    // 15.5; with Djglf "2" and Djlr "1", Zhdj is 18.5.
                    newRow["Zjgcf"] = decimal.Parse(item.Djrgf == "" ? "0" : item.Djrgf) + decimal.Parse(item.Djclf == "" ? "0" : item.Djclf) +
                         decimal.Parse(item.Djjxf == "" ? "0" : item.Djjxf);
                    newRow["Glf"] = decimal.Parse(item.Djglf == "" ? "0" : item.Djglf);
                    newRow["Lr"] = decimal.Parse(item.Djlr == "" ? "0" : item.Djlr);
                    newRow["Zhdj"] = decimal.Parse(item.Djlr == "" ? "0" : item.Djlr) + decimal.Parse(item.Djglf == "" ? "0" : item.Djglf) +
                        decimal.Parse(item.Djrgf == "" ? "0" : item.Djrgf) + decimal.Parse(item.Djclf == "" ? "0" : item.Djclf) +
                        decimal.Parse(item.Djjxf == "" ? "0" : item.Djjxf);
                    newRow["Zgj"] = 0;
                    dt.Rows.Add(newRow);
                }
            }

            // Resource entries are split into three lists by the category of their matching Rcjhz
            // record. Categories other than "10", "11" and "12" are dropped and never printed. The
            // entries are not filtered by unit, so every unit's call receives all of them.
            List<Jscszhdjgljfxb> rgList = new List<Jscszhdjgljfxb>(); //人工工料
            List<Jscszhdjgljfxb> clList = new List<Jscszhdjgljfxb>();//材料工料
            List<Jscszhdjgljfxb> jxList = new List<Jscszhdjgljfxb>(); //机械工料

            foreach (Jscszhdjgljfxb item in fbfxzhdjgljfxbList)
            {
                // Looks up the summary record by Id with List.Find, a linear scan for each entry.
                // Every entry needs a record with the same Id: Find returns null otherwise, and
                // reading Lb then throws NullReferenceException. When several records share an Id,
                // the first one is used.
                Rcjhz rcjhz = rcjhzList.Find(r => r.Id == item.Id);
                if(rcjhz.Lb == "10")
                {
                    // Builds a new entry that keeps Xhl, Hejia, Xh, Zgdj, Zgjk, Qdid and Deid from
                    // the original and takes Bm, Lb, Mc, Dw and Sjj from the summary record. The
                    // printed names and units therefore come from the summary list, not from the
                    // entry.
                    rgList.Add(new Jscszhdjgljfxb(item.Id, item.Xhl, item.Hejia, item.Xh, rcjhz.Bm, rcjhz.Lb, rcjhz.Mc, rcjhz.Dw, rcjhz.Sjj, item.Zgdj, item.Zgjk, item.Qdid, item.Deid));
                }
                else if (rcjhz.Lb == "11")
                {
                    clList.Add(new Jscszhdjgljfxb(item.Id, item.Xhl, item.Hejia, item.Xh, rcjhz.Bm, rcjhz.Lb, rcjhz.Mc, rcjhz.Dw, rcjhz.Sjj, item.Zgdj, item.Zgjk, item.Qdid, item.Deid));
                }
                else if (rcjhz.Lb == "12")
                {
                    jxList.Add(new Jscszhdjgljfxb(item.Id, item.Xhl, item.Hejia, item.Xh, rcjhz.Bm, rcjhz.Lb, rcjhz.Mc, rcjhz.Dw, rcjhz.Sjj, item.Zgdj, item.Zgjk, item.Qdid, item.Deid));
                }
            }
            
            //人工
            var rgDs = new DataTable();
            // Labour lines: Sl takes Xhl, Dj takes Dj and Hj takes Hejia, each copied without
            // parsing.
            rgDs.TableName = "RG";
            ds.Tables.Add(rgDs);
            rgDs.Columns.Add("Id", typeof(string));
            rgDs.Columns.Add("Mc", typeof(string));
            rgDs.Columns.Add("Dw", typeof(string));
            rgDs.Columns.Add("Sl", typeof(string));
            rgDs.Columns.Add("Dj", typeof(string));
            rgDs.Columns.Add("Hj", typeof(string));
            foreach (Jscszhdjgljfxb item in rgList)
            {
                DataRow newRow;
                newRow = rgDs.NewRow();
                newRow["Id"] = item.Qdid;
                newRow["Mc"] = item.Mc;
                newRow["Dw"] = item.Dw;
                newRow["Sl"] = item.Xhl;
                newRow["Dj"] = item.Dj;
                newRow["Hj"] = item.Hejia;
                rgDs.Rows.Add(newRow);
            }

            //材料

            var clDs = new DataTable();
            // Material lines also carry Zgdj and Zgjk into the Zgdj and Zghj columns. The names
            // RG, Cl and Jx have to match the data source names used in the template.
            clDs.TableName = "Cl";
            ds.Tables.Add(clDs);
            clDs.Columns.Add("Id", typeof(string));
            clDs.Columns.Add("Mc", typeof(string));
            clDs.Columns.Add("Dw", typeof(string));
            clDs.Columns.Add("Sl", typeof(string));
            clDs.Columns.Add("Dj", typeof(string));
            clDs.Columns.Add("Hj", typeof(string));
            clDs.Columns.Add("Zgdj", typeof(string));
            clDs.Columns.Add("Zghj", typeof(string));
            foreach (Jscszhdjgljfxb item in clList)
            {
                DataRow newRow;
                newRow = clDs.NewRow();
                Rcjhz rcjhz = rcjhzList.Find(r => r.Id == item.Id);
                newRow["Id"] = item.Qdid;
                newRow["Mc"] = item.Mc;
                newRow["Dw"] = item.Dw;
                newRow["Sl"] = item.Xhl;
                newRow["Dj"] = item.Dj;
                newRow["Hj"] = item.Hejia;
                newRow["Zgdj"] = item.Zgdj;
                newRow["Zghj"] = item.Zgjk;
                clDs.Rows.Add(newRow);
            }
            // 机械

            var jxDs = new DataTable();
            // Machine lines use the same six columns as the labour table.
            jxDs.TableName = "Jx";
            ds.Tables.Add(jxDs);
            jxDs.Columns.Add("Id", typeof(string));
            jxDs.Columns.Add("Mc", typeof(string));
            jxDs.Columns.Add("Dw", typeof(string));
            jxDs.Columns.Add("Sl", typeof(string));
            jxDs.Columns.Add("Dj", typeof(string));
            jxDs.Columns.Add("Hj", typeof(string));
            foreach (Jscszhdjgljfxb item in jxList)
            {
                DataRow newRow;
                newRow = jxDs.NewRow();
                Rcjhz rcjhz = rcjhzList.Find(r => r.Id == item.Id);
                newRow["Id"] = item.Qdid;
                newRow["Mc"] = item.Mc;
                newRow["Dw"] = item.Dw;
                newRow["Sl"] = item.Xhl;
                newRow["Dj"] = item.Dj;
                newRow["Hj"] = item.Hejia;
                jxDs.Rows.Add(newRow);
            }
            // All four tables are registered in one call, since they share one DataSet.
            report.RegisterData(ds);
            addMark(report.Pages, mark);
            report.Prepare();
            // 生成pdf文件
            string outPutPath = temppath + @"\file\report\" + name + dwgcxxb.Code + ".pdf";
            if (!string.IsNullOrEmpty(outPutPath))
            {
                PDFExport pdfExport = new PDFExport();
                report.Export(pdfExport, outPutPath);
            }
            report.Dispose();
            return outPutPath;
        }
        // 10.2.2-18 综合单价工料机分析表（分部分项工程）
        public static string rp10_2_2_18(
            string temppath, Xmxx xmxx, string dwmc, Dwgcxxb dwgcxxb,
            List<Fbfx> fbfxes,
            List<Fbfxzhdjgljfxb> fbfxzhdjgljfxbList,
            List<Rcjhz> rcjhzList, string mark)
        {
            // xml名称
            string name = "表10.2.2-18 综合单价工料机分析表（分部分项工程）";
            //加载报表
            FastReport.Report report = new FastReport.Report();
            // Same structure, columns, filters and category values as the 施工技术措施 version above,
            // built here from Fbfx items and Fbfxzhdjgljfxb entries.
            string path = System.IO.Path.Combine(Application.StartupPath, "report\\" + name + ".frx");
            report.Load(path);
            report.SetParameterValue("gcmc", "单位(专业)工程名称:" + dwmc + "-" + dwgcxxb.Mc);
            report.SetParameterValue("bd", "标段:" + xmxx.SectionName);
            var ds = new DataSet();
            var dt = new DataTable();
            dt.TableName = "ZTX";
            ds.Tables.Add(dt);
            dt.Columns.Add("Id", typeof(string));
            dt.Columns.Add("Bm", typeof(string));
            dt.Columns.Add("Mc", typeof(string));
            dt.Columns.Add("Dw", typeof(string));
            dt.Columns.Add("Rgf", typeof(string));
            dt.Columns.Add("Clf", typeof(string));
            dt.Columns.Add("Jxf", typeof(string));
            dt.Columns.Add("Zjgcf", typeof(string));
            dt.Columns.Add("Glf", typeof(string));
            dt.Columns.Add("Lr", typeof(string));
            dt.Columns.Add("Zhdj", typeof(string));
            dt.Columns.Add("Zgj", typeof(decimal));
            // 分部分项
            foreach (Fbfx item in fbfxes)
            {
                // Again, only this unit's items with Lx "8".
                if (("ZY_" + dwgcxxb.Code ) == item.Pid && item.Lx == "8")
                {
                    DataRow newRow;
                    newRow = dt.NewRow();
                    newRow["Id"] = item.Gljid;
                    newRow["Bm"] = item.Xmbm;
                    newRow["Mc"] = item.Xmmc;
                    newRow["Dw"] = item.Jldw;
                    newRow["Rgf"] = decimal.Parse(item.Djrgf == "" ? "0" : item.Djrgf);
                    newRow["Clf"] = decimal.Parse(item.Djclf == "" ? "0" : item.Djclf);
                    newRow["Jxf"] = decimal.Parse(item.Djjxf == "" ? "0" : item.Djjxf);
                    newRow["Zjgcf"] = decimal.Parse(item.Djrgf == "" ? "0" : item.Djrgf) + decimal.Parse(item.Djclf == "" ? "0" : item.Djclf) +
                         decimal.Parse(item.Djjxf == "" ? "0" : item.Djjxf);
                    newRow["Glf"] = decimal.Parse(item.Djglf == "" ? "0" : item.Djglf);
                    newRow["Lr"] = decimal.Parse(item.Djlr == "" ? "0" : item.Djlr);
                    // Zhdj adds the same five parts in a different order from Zjgcf plus fee and
                    // profit, and decimal addition gives the same result: parts 10, 20, 5, 3 and 2
                    // give Zjgcf 35 and Zhdj 40.
                    newRow["Zhdj"] = decimal.Parse(item.Djlr == "" ? "0" : item.Djlr) + decimal.Parse(item.Djglf == "" ? "0" : item.Djglf) +
                        decimal.Parse(item.Djrgf == "" ? "0" : item.Djrgf) + decimal.Parse(item.Djclf == "" ? "0" : item.Djclf) +
                        decimal.Parse(item.Djjxf == "" ? "0" : item.Djjxf);
                    newRow["Zgj"] = 0;
                    dt.Rows.Add(newRow);
                }
            }

            List<Fbfxzhdjgljfxb> rgList = new List<Fbfxzhdjgljfxb>(); //人工工料
            List<Fbfxzhdjgljfxb> clList = new List<Fbfxzhdjgljfxb>();//材料工料
            List<Fbfxzhdjgljfxb> jxList = new List<Fbfxzhdjgljfxb>(); //机械工料

            foreach (Fbfxzhdjgljfxb item in fbfxzhdjgljfxbList)
            {
                // Same lookup precondition as above: each entry's Id must exist in rcjhzList, or
                // Lb is read from null.
                Rcjhz rcjhz = rcjhzList.Find(r => r.Id == item.Id);
                if(rcjhz.Lb == "10")
                {
                    rgList.Add(new Fbfxzhdjgljfxb(item.Id, item.Xhl, item.Hejia, item.Xh, rcjhz.Bm, rcjhz.Lb, rcjhz.Mc, rcjhz.Dw, rcjhz.Sjj, item.Zgdj, item.Zgjk, item.Qdid, item.Deid));
                }
                else if (rcjhz.Lb == "11")
                {
                    clList.Add(new Fbfxzhdjgljfxb(item.Id, item.Xhl, item.Hejia, item.Xh, rcjhz.Bm, rcjhz.Lb, rcjhz.Mc, rcjhz.Dw, rcjhz.Sjj, item.Zgdj, item.Zgjk, item.Qdid, item.Deid));
                }
                else if (rcjhz.Lb == "12")
                {
                    jxList.Add(new Fbfxzhdjgljfxb(item.Id, item.Xhl, item.Hejia, item.Xh, rcjhz.Bm, rcjhz.Lb, rcjhz.Mc, rcjhz.Dw, rcjhz.Sjj, item.Zgdj, item.Zgjk, item.Qdid, item.Deid));
                }
            }

            //人工

            var rgDs = new DataTable();
            rgDs.TableName = "RG";
            ds.Tables.Add(rgDs);
            rgDs.Columns.Add("Id", typeof(string));
            rgDs.Columns.Add("Mc", typeof(string));
            rgDs.Columns.Add("Dw", typeof(string));
            rgDs.Columns.Add("Sl", typeof(string));
            rgDs.Columns.Add("Dj", typeof(string));
            rgDs.Columns.Add("Hj", typeof(string));
            foreach (Fbfxzhdjgljfxb item in rgList)
            {
                DataRow newRow;
                newRow = rgDs.NewRow();
                newRow["Id"] = item.Qdid;
                newRow["Mc"] = item.Mc;
                newRow["Dw"] = item.Dw;
                newRow["Sl"] = item.Xhl;
                newRow["Dj"] = item.Dj;
                newRow["Hj"] = item.Hejia;
                rgDs.Rows.Add(newRow);
            }

            //材料

            var clDs = new DataTable();
            clDs.TableName = "Cl";
            ds.Tables.Add(clDs);
            clDs.Columns.Add("Id", typeof(string));
            clDs.Columns.Add("Mc", typeof(string));
            clDs.Columns.Add("Dw", typeof(string));
            clDs.Columns.Add("Sl", typeof(string));
            clDs.Columns.Add("Dj", typeof(string));
            clDs.Columns.Add("Hj", typeof(string));
            clDs.Columns.Add("Zgdj", typeof(string));
            clDs.Columns.Add("Zghj", typeof(string));
            foreach (Fbfxzhdjgljfxb item in clList)
            {
                DataRow newRow;
                newRow = clDs.NewRow();
                Rcjhz rcjhz = rcjhzList.Find(r => r.Id == item.Id);
                newRow["Id"] = item.Qdid;
                newRow["Mc"] = item.Mc;
                newRow["Dw"] = item.Dw;
                newRow["Sl"] = item.Xhl;
                newRow["Dj"] = item.Dj;
                newRow["Hj"] = item.Hejia;
                newRow["Zgdj"] = item.Zgdj;
                newRow["Zghj"] = item.Zgjk;
                clDs.Rows.Add(newRow);
            }
            // 机械

            var jxDs = new DataTable();
            jxDs.TableName = "Jx";
            ds.Tables.Add(jxDs);
            jxDs.Columns.Add("Id", typeof(string));
            jxDs.Columns.Add("Mc", typeof(string));
            jxDs.Columns.Add("Dw", typeof(string));
            jxDs.Columns.Add("Sl", typeof(string));
            jxDs.Columns.Add("Dj", typeof(string));
            jxDs.Columns.Add("Hj", typeof(string));
            foreach (Fbfxzhdjgljfxb item in jxList)
            {
                DataRow newRow;
                newRow = jxDs.NewRow();
                Rcjhz rcjhz = rcjhzList.Find(r => r.Id == item.Id);
                newRow["Id"] = item.Qdid;
                newRow["Mc"] = item.Mc;
                newRow["Dw"] = item.Dw;
                newRow["Sl"] = item.Xhl;
                newRow["Dj"] = item.Dj;
                newRow["Hj"] = item.Hejia;
                jxDs.Rows.Add(newRow);
            }
            report.RegisterData(ds);
            addMark(report.Pages, mark);
            report.Prepare();
            // 生成pdf文件
            string outPutPath = temppath + @"\file\report\" + name + dwgcxxb.Code + ".pdf";
            if (!string.IsNullOrEmpty(outPutPath))
            {
                PDFExport pdfExport = new PDFExport();
                report.Export(pdfExport, outPutPath);
            }
            report.Dispose();
            return outPutPath;
        }
        // 10.2.2-17 综合单价计算表（施工技术措施）
        public static string rp10_2_2_17sc(string temppath, Xmxx xmxx, string dwmc, Dwgcxxb dwgcxxb, List<Jscs> list, string mark)
        {
            // xml名称
            string name = "表10.2.2-17 综合单价计算表（施工技术措施）";
            //加载报表
            FastReport.Report report = new FastReport.Report();
            string path = System.IO.Path.Combine(Application.StartupPath, "report\\" + name + ".frx");
            report.Load(path);
            report.SetParameterValue("gcmc", "单位(专业)工程名称:" + dwmc + "-" + dwgcxxb.Mc);
            report.SetParameterValue("bd", "标段:" + xmxx.SectionName);
            // A single ZTX table with one row per item of this unit. There is no Lx filter, so
            // items of every Lx value appear, including the Lx "10" items that 10.2.2-16 leaves
            // out.
            var ds = new DataSet();
            var dt = new DataTable();
            dt.TableName = "ZTX";
            ds.Tables.Add(dt);
            dt.Columns.Add("xh", typeof(string));
            dt.Columns.Add("Xmbm", typeof(string));
            dt.Columns.Add("Xmmc", typeof(string));
            dt.Columns.Add("Jldw", typeof(string));
            dt.Columns.Add("Gcl", typeof(string));
            dt.Columns.Add("Rgf", typeof(string));
            dt.Columns.Add("Clf", typeof(string));
            dt.Columns.Add("Jxf", typeof(string));
            dt.Columns.Add("Glf", typeof(string));
            dt.Columns.Add("Lr", typeof(string));
            dt.Columns.Add("Xj", typeof(string));
            // Hj is decimal-typed while the other columns are strings, so only Hj holds a number
            // the template can compute with directly.
            dt.Columns.Add("Hj", typeof(decimal));
            foreach (Jscs item in list)
            {
                if (("ZY_" + dwgcxxb.Code ) == item.Pid)
                {
                    DataRow newRow;
                    newRow = dt.NewRow();
                    newRow["xh"] = item.Xh;
                    newRow["Xmbm"] = item.Xmbm;
                    newRow["Xmmc"] = item.Xmmc;
                    newRow["Jldw"] = item.Jldw;
                    newRow["Gcl"] = item.Gcl;
                    newRow["Rgf"] = decimal.Parse(item.Djrgf == "" ? "0" : item.Djrgf);
                    newRow["Clf"] = decimal.Parse(item.Djclf == "" ? "0" : item.Djclf);
                    newRow["Jxf"] = decimal.Parse(item.Djjxf == "" ? "0" : item.Djjxf);
                    newRow["Glf"] = decimal.Parse(item.Djglf == "" ? "0" : item.Djglf);
                    newRow["Lr"] = decimal.Parse(item.Djlr == "" ? "0" : item.Djlr);
                    // Xj is the sum of the five unit-price parts, for example 8 + 30 + 2 + 1.5 +
                    // 0.5 = 42. Nothing compares it with the item's own Zhdj or Hejia.
                    newRow["Xj"] = decimal.Parse(item.Djrgf == "" ? "0" : item.Djrgf) + decimal.Parse(item.Djclf == "" ? "0" : item.Djclf) +
                        decimal.Parse(item.Djjxf == "" ? "0" : item.Djjxf) + decimal.Parse(item.Djglf == "" ? "0" : item.Djglf) +
                         decimal.Parse(item.Djlr == "" ? "0" : item.Djlr);
                    // Hejia is parsed rather than recomputed from Xj and Gcl, so the printed line
                    // total is whatever the item holds; empty counts as 0.
                    newRow["Hj"] = decimal.Parse(item.Hejia == "" ? "0" : item.Hejia);
                    dt.Rows.Add(newRow);
                }
            }
            report.RegisterData(ds);
            addMark(report.Pages, mark);
            report.Prepare();
            //生成pdf文件
            string outPutPath = temppath + @"\file\report\" + name + dwgcxxb.Code + ".pdf";
            if (!string.IsNullOrEmpty(outPutPath))
            {
                PDFExport pdfExport = new PDFExport();
                report.Export(pdfExport, outPutPath);
            }
            report.Dispose();
            return outPutPath;
        }
        // 10.2.2-17 综合单价计算表（分部分项工程）
        public static string rp10_2_2_17(string temppath, Xmxx xmxx, string dwmc, Dwgcxxb dwgcxxb, List<Fbfx> fbfxes, string mark)
        {
            // xml名称
            string name = "表10.2.2-17 综合单价计算表（分部分项工程）";
            //加载报表
            FastReport.Report report = new FastReport.Report();
            string path = System.IO.Path.Combine(Application.StartupPath, "report\\" + name + ".frx");
            report.Load(path);
            report.SetParameterValue("gcmc", "单位(专业)工程名称:" + dwmc + "-" + dwgcxxb.Mc);
            report.SetParameterValue("bd", "标段:" + xmxx.SectionName);
            var ds = new DataSet();
            var dt = new DataTable();
            dt.TableName = "ZTX";
            ds.Tables.Add(dt);
            dt.Columns.Add("xh", typeof(string));
            dt.Columns.Add("Xmbm", typeof(string));
            dt.Columns.Add("Xmmc", typeof(string));
            dt.Columns.Add("Jldw", typeof(string));
            dt.Columns.Add("Gcl", typeof(string));
            dt.Columns.Add("Rgf", typeof(string));
            dt.Columns.Add("Clf", typeof(string));
            dt.Columns.Add("Jxf", typeof(string));
            dt.Columns.Add("Glf", typeof(string));
            dt.Columns.Add("Lr", typeof(string));
            dt.Columns.Add("Xj", typeof(string));
            dt.Columns.Add("Hj", typeof(decimal));
            foreach (Fbfx item in fbfxes)
            {
                // The same all-Lx selection and the same arithmetic as the 施工技术措施 version, applied
                // to Fbfx items.
                if (("ZY_" + dwgcxxb.Code ) == item.Pid )
                {
                    DataRow newRow;
                    newRow = dt.NewRow();
                    newRow["xh"] = item.Xh;
                    newRow["Xmbm"] = item.Xmbm;
                    newRow["Xmmc"] = item.Xmmc;
                    newRow["Jldw"] = item.Jldw;
                    newRow["Gcl"] = item.Gcl;
                    newRow["Rgf"] = decimal.Parse(item.Djrgf == "" ? "0" : item.Djrgf);
                    newRow["Clf"] = decimal.Parse(item.Djclf == "" ? "0" : item.Djclf);
                    newRow["Jxf"] = decimal.Parse(item.Djjxf == "" ? "0" : item.Djjxf);
                    newRow["Glf"] = decimal.Parse(item.Djglf == "" ? "0" : item.Djglf);
                    newRow["Lr"] = decimal.Parse(item.Djlr == "" ? "0" : item.Djlr);
                    newRow["Xj"] = decimal.Parse(item.Djrgf == "" ? "0" : item.Djrgf) + decimal.Parse(item.Djclf == "" ? "0" : item.Djclf) +
                        decimal.Parse(item.Djjxf == "" ? "0" : item.Djjxf) + decimal.Parse(item.Djglf == "" ? "0" : item.Djglf) +
                         decimal.Parse(item.Djlr == "" ? "0" : item.Djlr);
                    newRow["Hj"] = decimal.Parse(item.Hejia == "" ? "0" : item.Hejia);
                    dt.Rows.Add(newRow);
                }
            }
            report.RegisterData(ds);
            addMark(report.Pages, mark);
            report.Prepare();
            //生成pdf文件
            string outPutPath = temppath + @"\file\report\" + name + dwgcxxb.Code + ".pdf";
            if (!string.IsNullOrEmpty(outPutPath))
            {
                PDFExport pdfExport = new PDFExport();
                report.Export(pdfExport, outPutPath);
            }
            report.Dispose();
            return outPutPath;
        }
        // 10.2.2-16 施工技术措施项目清单与计价表
        public static string rp10_2_2_16sg(string temppath, Xmxx xmxx, string dwmc, Dwgcxxb dwgcxxb, List<Jscs> list, string mark)
        {
            // xml名称
            string name = "表10.2.2-16 施工技术措施项目清单与计价表";
            //加载报表
            FastReport.Report report = new FastReport.Report();
            string path = System.IO.Path.Combine(Application.StartupPath, "report\\" + name + ".frx");
            report.Load(path);
            report.SetParameterValue("gcmc", "单位(专业)工程名称:" + dwmc + "-" + dwgcxxb.Mc);
            report.SetParameterValue("bd", "标段:" + xmxx.SectionName);
            var ds = new DataSet();
            var dt = new DataTable();
            dt.TableName = "ZTX";
            ds.Tables.Add(dt);
            dt.Columns.Add("xh", typeof(string));
            dt.Columns.Add("Xmbm", typeof(string));
            dt.Columns.Add("Xmmc", typeof(string));
            dt.Columns.Add("Xmtz", typeof(string));
            dt.Columns.Add("Jldw", typeof(string));
            dt.Columns.Add("Gcl", typeof(string));
            dt.Columns.Add("Zhdj", typeof(string));
            dt.Columns.Add("Hj", typeof(decimal));
            dt.Columns.Add("Rgf", typeof(decimal));
            dt.Columns.Add("Jxf", typeof(decimal));
            dt.Columns.Add("Zgj", typeof(decimal));
            dt.Columns.Add("Bz", typeof(string));
            foreach (Jscs item in list)
            {
                // Lists this unit's items whose Lx is anything other than "10"; a null Lx counts
                // as different from "10" and is listed.
                if (("ZY_" + dwgcxxb.Code) == item.Pid && item.Lx != "10")
                {
                    DataRow newRow;
                    newRow = dt.NewRow();
                    newRow["xh"] = item.Xh;
                    newRow["Xmbm"] = item.Xmbm;
                    newRow["Xmmc"] = item.Xmmc;
                    newRow["Xmtz"] = item.Xmtz;
                    newRow["Jldw"] = item.Jldw;
                    newRow["Gcl"] = item.Gcl;
                    // Zhdj is copied as text, while Hj, Rgf and Jxf are parsed to decimal with
                    // empty meaning 0; Zgj is a decimal 0 on every row.
                    newRow["Zhdj"] = item.Zhdj;
                    newRow["Hj"] = decimal.Parse(item.Hejia == "" ? "0" : item.Hejia);
                    newRow["Rgf"] = decimal.Parse(item.Rgf == "" ? "0" : item.Rgf);
                    newRow["Jxf"] = decimal.Parse(item.Jxf == "" ? "0" : item.Jxf);
                    newRow["Zgj"] = 0;
                    newRow["Bz"] = item.Bz;
                    dt.Rows.Add(newRow);
                }
            }
            report.RegisterData(ds);
            addMark(report.Pages, mark);
            report.Prepare();
            //生成pdf文件
            string outPutPath = temppath + @"\file\report\" + name + dwgcxxb.Code + ".pdf";
            if (!string.IsNullOrEmpty(outPutPath))
            {
                PDFExport pdfExport = new PDFExport();
                report.Export(pdfExport, outPutPath);
            }
            report.Dispose();
            return outPutPath;
        }
        // 10.2.2-16 分部分项工程项目清单与计价
        public static string rp10_2_2_16(string temppath, Xmxx xmxx, string dwmc, Dwgcxxb dwgcxxb, List<Fbfx> fbfxes, string mark)
        {
            // xml名称
            string name = "表10.2.2-16 分部分项工程项目清单与计价表";
            //加载报表
            FastReport.Report report = new FastReport.Report();
            string path = System.IO.Path.Combine(Application.StartupPath, "report\\" + name + ".frx");
            report.Load(path);
            report.SetParameterValue("gcmc", "单位(专业)工程名称:" + dwmc + "-" + dwgcxxb.Mc);
            report.SetParameterValue("bd", "标段:" + xmxx.SectionName);
            var ds = new DataSet();
            var dt = new DataTable();
            dt.TableName = "ZTX";
            ds.Tables.Add(dt);
            dt.Columns.Add("xh", typeof(string));
            dt.Columns.Add("Xmbm", typeof(string));
            dt.Columns.Add("Xmmc", typeof(string));
            dt.Columns.Add("Xmtz", typeof(string));
            dt.Columns.Add("Jldw", typeof(string));
            dt.Columns.Add("Gcl", typeof(string));
            dt.Columns.Add("Zhdj", typeof(string));
            dt.Columns.Add("Hj", typeof(decimal));
            dt.Columns.Add("Rgf", typeof(decimal));
            dt.Columns.Add("Jxf", typeof(decimal));
            dt.Columns.Add("Zgj", typeof(decimal));
            dt.Columns.Add("Bz", typeof(string));
            foreach (Fbfx item in fbfxes)
            {
                // Same Lx rule as the 施工技术措施 version: Lx "10" items are skipped, all others of
                // this unit are listed.
                if (("ZY_" + dwgcxxb.Code ) == item.Pid && item.Lx != "10")
                {
                    DataRow newRow;
                    newRow = dt.NewRow();
                    newRow["xh"] = item.Xh;
                    newRow["Xmbm"] = item.Xmbm;
                    newRow["Xmmc"] = item.Xmmc;
                    newRow["Xmtz"] = item.Xmtz;
                    newRow["Jldw"] = item.Jldw;
                    newRow["Gcl"] = item.Gcl;
                    newRow["Zhdj"] = item.Zhdj;
                    // Hejia, Rgf and Jxf must be numeric text in the current culture's format or
                    // empty; anything else throws during parsing and ends the run.
                    newRow["Hj"] = decimal.Parse(item.Hejia == "" ? "0" : item.Hejia);
                    newRow["Rgf"] = decimal.Parse(item.Rgf == "" ? "0" : item.Rgf);
                    newRow["Jxf"] = decimal.Parse(item.Jxf == "" ? "0" : item.Jxf);
                    newRow["Zgj"] = 0;
                    newRow["Bz"] = item.Bz;
                    dt.Rows.Add(newRow);
                }
            }
            report.RegisterData(ds);
            addMark(report.Pages, mark);
            report.Prepare();
            //生成pdf文件
            string outPutPath = temppath + @"\file\report\" + name + dwgcxxb.Code + ".pdf";
            if (!string.IsNullOrEmpty(outPutPath))
            {
                PDFExport pdfExport = new PDFExport();
                report.Export(pdfExport, outPutPath);
            }
            report.Dispose();
            return outPutPath;
        }
        // 10.2.2-13 单位（专业）工程投标报价费用表
        public static string rp10_2_2_13(string temppath, Xmxx xmxx, string dwmc, Dwgcxxb dwgcxxb, string mark)
        {
            // xml名称
            string name = "表10.2.2-13 单位（专业）工程投标报价费用表";
            //加载报表
            FastReport.Report report = new FastReport.Report();
            string path = System.IO.Path.Combine(Application.StartupPath, "report\\" + name + ".frx");
            report.Load(path);
            report.SetParameterValue("gcmc", "单位(专业)工程名称:" + dwmc + "-" + dwgcxxb.Mc);
            report.SetParameterValue("bd", "标段:" + xmxx.SectionName);
            // The 23 amount parameters je0 to je22 are all given 0, and no DataSet is registered,
            // so this table prints only the header parameters and these zeros.
            report.SetParameterValue("je0", 0);
            report.SetParameterValue("je1", 0);
            report.SetParameterValue("je2", 0);
            report.SetParameterValue("je3", 0);
            report.SetParameterValue("je4", 0);
            report.SetParameterValue("je5", 0);
            report.SetParameterValue("je6", 0);
            report.SetParameterValue("je7", 0);
            report.SetParameterValue("je8", 0);
            report.SetParameterValue("je9", 0);
            report.SetParameterValue("je10", 0);
            report.SetParameterValue("je11", 0);
            report.SetParameterValue("je12", 0);
            report.SetParameterValue("je13", 0);
            report.SetParameterValue("je14", 0);
            report.SetParameterValue("je15", 0);
            report.SetParameterValue("je16", 0);
            report.SetParameterValue("je17", 0);
            report.SetParameterValue("je18", 0);
            report.SetParameterValue("je19", 0);
            report.SetParameterValue("je20", 0);
            report.SetParameterValue("je21", 0);
            report.SetParameterValue("je22", 0);
            addMark(report.Pages, mark);
            report.Prepare();
            //生成pdf文件
            string outPutPath = temppath + @"\file\report\" + name + dwgcxxb.Code + ".pdf";
            if (!string.IsNullOrEmpty(outPutPath))
            {
                PDFExport pdfExport = new PDFExport();
                report.Export(pdfExport, outPutPath);
            }
            report.Dispose();
            return outPutPath;
         }
        // 10.2.2-12 投标报价费用表
        public static string rp10_2_2_12(string temppath, Xmxx xmxx,  Gclqd gclqd, List<Dwgcxxb> dwgcxxbList, string mark)
        {
            // xml名称
            string name = "表10.2.2-12 投标报价费用表";
            //加载报表
            FastReport.Report report = new FastReport.Report();
            string path = System.IO.Path.Combine(Application.StartupPath, "report\\" + name + ".frx");
            report.Load(path);
            // One ZTX row per entry of dwgcxxbList, in list order.
            var ds = new DataSet();
            var dt = new DataTable();
            dt.TableName = "ZTX";
            ds.Tables.Add(dt);
            dt.Columns.Add("xh", typeof(string));
            dt.Columns.Add("mc", typeof(string));
            dt.Columns.Add("je", typeof(string));
            dt.Columns.Add("zgj", typeof(string));
            dt.Columns.Add("aqf", typeof(string));
            dt.Columns.Add("gf", typeof(string));
            dt.Columns.Add("sj", typeof(string));
            dt.Columns.Add("bz", typeof(string));
            // 遍历工程
            foreach (Dwgcxxb item in dwgcxxbList)
            {
                DataRow newRow;
                newRow = dt.NewRow();
                // Values are copied as stored and not summed here. The totals passed below come
                // from gclqd, and nothing checks them against the rows.
                newRow["xh"] = item.Xh;
                newRow["mc"] = item.Mc;
                newRow["je"] = item.Je;
                newRow["zgj"] = item.Zgj;
                newRow["aqf"] = item.Aqf;
                newRow["gf"] = item.Gf;
                newRow["sj"] = item.Sj;
                newRow["bz"] = item.Bz;
                dt.Rows.Add(newRow);
            }
            report.RegisterData(ds);
            // The header shows ProjectName rather than a unit name. Je_Hj takes Dwgczj and Sj_Hj
            // takes Sf, so the parameter names do not map one to one onto the gclqd field names.
            report.SetParameterValue("gcmc", "工程名称:" + xmxx.ProjectName);
            report.SetParameterValue("Je_Hj", gclqd.Dwgczj);
            report.SetParameterValue("Zgj_Hj", gclqd.Zgj);
            report.SetParameterValue("Aqf_Hj", gclqd.Aqf);
            report.SetParameterValue("Gf_Hj", gclqd.Gf);
            report.SetParameterValue("Sj_Hj", gclqd.Sf);
            addMark(report.Pages, mark);
            report.Prepare();
            //生成pdf文件
            string outPutPath = temppath + @"\file\report\" + name + ".pdf";
            // No Code in this file name, so there is exactly one overall fee table per run.
            if (!string.IsNullOrEmpty(outPutPath))
            {
                PDFExport pdfExport = new PDFExport();
                report.Export(pdfExport, outPutPath);
            }
            report.Dispose();
            return outPutPath;
        }
        
        // 10.2.2-11 编制说明
        public static string rp10_2_2_11(string temppath, Xmxx xmxx, Gclqd gclqd, string mark)
        {
            // xml名称
            string name = "表10.2.2-11 编制说明";
            //加载报表
            FastReport.Report report = new FastReport.Report();
            string path = System.IO.Path.Combine(Application.StartupPath, "report\\" + name + ".frx");
            report.Load(path);
            // The template receives the free-text Tbsm as zsm plus the project name; this report
            // has no data table.
            report.SetParameterValue("zsm", gclqd.Tbsm);
            report.SetParameterValue("gcmc", "工程名称:" + xmxx.ProjectName);
            addMark(report.Pages, mark);
            report.Prepare();
            //生成pdf文件
            string outPutPath = temppath + @"\file\report\" + name + ".pdf";
            if (!string.IsNullOrEmpty(outPutPath))
            {
                PDFExport pdfExport = new PDFExport();
                report.Export(pdfExport, outPutPath);
            }
            report.Dispose();
            return outPutPath;
        }
        // 10.2.2-6 投标报价扉页
        public static string rp10_2_2_6(string temppath, Xmxx xmxx,  Gclqd gclqd, string mark)
        {
            // xml名称
            string name = "表10.2.2-6 投标报价扉页";
            //加载报表
            FastReport.Report report = new FastReport.Report();
            string path = System.IO.Path.Combine(Application.StartupPath, "report\\" + name + ".frx");
            report.Load(path);
            // zbr is filled from xmxx.Bidder and tbr from gclqd.Tbr, so the two names come from
            // different objects.
            report.SetParameterValue("zbr", xmxx.Bidder);
            report.SetParameterValue("gcmc", xmxx.ProjectName);
            // The tender total is passed twice: as the value itself in tbzj_xx, and as the text
            // Mystring.MoneyToUpper makes from its string form in tbzj_dx. Both derive from the
            // same gclqd.Tbzj.
            report.SetParameterValue("tbzj_xx", gclqd.Tbzj);
            report.SetParameterValue("tbzj_dx", Mystring.MoneyToUpper(gclqd.Tbzj + ""));
            report.SetParameterValue("tbr", gclqd.Tbr);
            report.SetParameterValue("dbr", gclqd.Tbrfrhqsqr);
            report.SetParameterValue("bzr", gclqd.Bzr);
            report.SetParameterValue("bzsj", xmxx.EditTime);
            addMark(report.Pages, mark);
            report.Prepare();
            //生成pdf文件
            string outPutPath = temppath + @"\file\report\" + name + ".pdf";
            if (!string.IsNullOrEmpty(outPutPath))
            {
                PDFExport pdfExport = new PDFExport();
                report.Export(pdfExport, outPutPath);
            }
            report.Dispose();
            return outPutPath;
        }
        // 10.2.2-5 投标报价封面
        public static string rp10_2_2_5(string temppath, Xmxx xmxx,  Gclqd gclqd, string mark)
        {
            // xml名称
            string name = "表10.2.2-5 投标报价封面";
            // Report here is the same FastReport.Report type the other methods spell out, resolved
            // through the FastReport using directive.
            Report report = new Report();
            //加载报表
            string path = System.IO.Path.Combine(Application.StartupPath, "report\\" + name + ".frx");
            report.Load(path);
            report.SetParameterValue("tbr", gclqd.Tbr);
            report.SetParameterValue("gcmc", xmxx.ProjectName);
            report.SetParameterValue("bzsj", xmxx.EditTime);

            addMark(report.Pages, mark);
            report.Prepare();
            //生成pdf文件
            string outPutPath = temppath + @"\file\report\" + name + ".pdf";
            if (!string.IsNullOrEmpty(outPutPath))
            {
                PDFExport pdfExport = new PDFExport();
                report.Export(pdfExport, outPutPath);
            }
            report.Dispose();
            return outPutPath;
        }
        /// <summary>
        /// Gives every page of the loaded report its own enabled watermark carrying the run's mark
        /// text. Call it after Load and before Prepare, as each rp method does.
        /// </summary>
        private static void addMark(FastReport.PageCollection Pages, string mark)
        {
            foreach (ReportPage item in Pages)
            {
                // A new Watermark for each page, so no two pages share one instance.
                Watermark wm = new Watermark();
                wm.Enabled = true;
                // Only size and style change: 40 points, bold. The font family is read from the
                // fresh watermark's default Font.
                wm.Font = new System.Drawing.Font(wm.Font.FontFamily, 40, System.Drawing.FontStyle.Bold);
                wm.Text = mark;
                item.Watermark = wm;
            }
        }
        #region 合并pdf文档并删除
        /// <summary>
        /// 按文件时间排序（冒泡）
        /// </summary>
        /// <param name="arr"></param>
        public static void BubbleSort(FileInfo[] arr)
        {
            // Sorts in place by ascending LastWriteTime: for each position i, any later element j
            // with an earlier time is swapped in, so after pass i the oldest remaining file sits
            // at i. Example with times 3, 1, 2: pass 0 swaps 3 and 1, giving 1, 3, 2; pass 1 swaps
            // 3 and 2, giving 1, 2, 3. The work grows with the square of the file count, and an
            // empty or one-element array is left as it is.
            for (int i = 0; i < arr.Length; i++)
            {
                // j starts at i, so the first comparison in each pass is an element with itself
                // and never swaps.
                for (int j = i; j < arr.Length; j++)
                {
                    // The comparison is strict, so two files with equal times are never swapped
                    // with each other directly.
                    if (arr[i].LastWriteTime > arr[j].LastWriteTime)
                    {
                        var temp = arr[i];
                        arr[i] = arr[j];
                        arr[j] = temp;
                    }
                }
            }

        }
        /// <summary>
        /// 合并pdf
        /// </summary>
        /// <param name="Directorypath">pdf目录</param>
        /// <param name="outMergeFile">合并后pdf名称</param>
        public static void MergePdfFiles(string Directorypath, string outMergeFile)
        {
            //要合并的pdf  
            List<string> sourceFiles = new List<string>();

            // Directorypath ends with a backslash as report() passes it, so adding "\" + name
            // gives a doubled separator, which Windows accepts.
            DirectoryInfo di = new DirectoryInfo(Directorypath);
            // Only *.pdf files directly in the folder are merged, in timestamp order. report()
            // empties the folder first, so no PDF of an earlier run is among them.
            FileInfo[] fi = di.GetFiles("*.pdf");

            // Sorting by write time restores the order in which report() exported the files, since
            // GetFiles promises no order. This holds only while each export finishes after the
            // previous one; a file modified later by anything else would move to the end.
            BubbleSort(fi);
            foreach (FileInfo file in fi)
            {
                sourceFiles.Add(Directorypath + @"\" + file.Name);
            }


            PdfReader reader;
            // Every reader stays open until the document is closed, because the imported pages
            // draw on their readers' content until then. The list collects them so they can be
            // disposed afterwards.
            List<PdfReader> readerList = new List<PdfReader>();

            //创建文档,设置大小  
            Document document = new Document();


            //创建PdfWriter  
            FileStream outStream = new FileStream(outMergeFile, FileMode.Create);
            PdfWriter writer = PdfWriter.GetInstance(document, outStream);
            //打开文档  
            document.Open();
            // DirectContent draws onto whichever page is current, so each AddTemplate below lands
            // on the page started by the preceding NewPage.
            PdfContentByte cb = writer.DirectContent;

            
            // 遍历需要合并的文件  
            for (int i = 0; i < sourceFiles.Count; i++)
            {
                // A fresh PdfReader for each source file. iTextSharp numbers pages from 1, so j
                // runs from 1 to NumberOfPages inclusive.
                reader = new PdfReader(sourceFiles[i]);
                {
                    //得到当前pdf的页数  
                    int pageCount = reader.NumberOfPages;
                    //遍历所有的页  
                    for (int j = 1; j <= pageCount; j++)
                    {
                        //得到导入页的内容  
                        PdfImportedPage page = writer.GetImportedPage(reader, j);

                        //新建一页并 设置大小  
                        document.SetPageSize(new Rectangle(0, 0, page.Width, page.Height));
                        // SetPageSize only affects the next page, so it must come before NewPage.
                        // Each output page then takes the imported page's own width and height: a
                        // source page whose box is 842 by 595 points yields an 842 × 595 output
                        // page.
                        document.NewPage();

                        //判断页面方向  
                        int rotation = reader.GetPageRotation(j);
                        // The content is placed with an affine matrix (a, b, c, d, e, f) that maps
                        // a point (x, y) to (a·x + c·y + e, b·x + d·y + f). For rotation 90 that
                        // gives (y, H − x), with H the rotated page height: with H 842, the point
                        // (10, 20) lands at (20, 832).
                        if (rotation == 90)
                        {
                            cb.AddTemplate(page, 0, -1, 1, 0, 0, reader.GetPageSizeWithRotation(j).Height);
                        }
                        else if (rotation == 180)
                        {
                            // For 180 the content turns half way and shifts by the rotated width W
                            // and height H, so (x, y) goes to (W − x, H − y). With W 595 and H
                            // 842, (10, 20) lands at (585, 822).
                            cb.AddTemplate(page, -1, 0, 0, -1, reader.GetPageSizeWithRotation(j).Width, reader.GetPageSizeWithRotation(j).Height);
                        }
                        else if (rotation == 270)
                        {
                            // For 270, (x, y) goes to (W − y, x): with W 595, (10, 20) lands at
                            // (575, 10).
                            cb.AddTemplate(page, 0, 1, -1, 0, reader.GetPageSizeWithRotation(j).Width, 0);
                        }
                        else
                        {
                            // Any other rotation value, 0 included, draws the page unchanged with
                            // the identity matrix.
                            cb.AddTemplate(page, 1, 0, 0, 1, 0, 0);
                        }

                    }

                }
                // Kept for disposal after Close; one progress step per source file follows.
                readerList.Add(reader);
                // 设置进度条
                pbar.Value += 1;
            }

            // 释放资源  
            document.Close();
            // The output stream is closed after the document. Only then are the readers disposed
            // and the sources deleted, so no source file disappears while the output may still
            // need its content.
            outStream.Close();
            foreach (PdfReader item in readerList)
            {
                item.Dispose();
            }
            // Deletes exactly the files that were merged, using the names listed at the start. A
            // PDF written into the folder during the merge would be neither merged nor deleted.
            foreach (FileInfo item in fi)
            {
                System.IO.File.Delete(Directorypath + @"\" + item.Name);
            }
            // Forces the bar to full whatever the step count was, so a mismatch between its
            // Maximum and the number of steps does not leave it short at the end.
            pbar.Value = pbar.Maximum;
        }
        #endregion
    }

}
