/*
 * Builds the bid-document navigation tree on the main form and loads the priced bill-of-quantities
 * XML into in-memory lists that the grids show. getTbwjList reads the tender's required-document
 * list and the optional upload record into tbwjzcList, then builds the tree. Node clicks go
 * through selectTbwjTree, which picks a panel by the node's tag. Show_gclqd parses gclqd.xml into
 * one list per table, tags each row with the ID of the tree node it belongs to, and rebuilds the
 * project, unit and professional nodes under gclqdtn. That node is created by getTbwjList, so
 * getTbwjList must run before Show_gclqd. fbfx, fbfx_bt, fbfx_jl and jscs number rows with a
 * running counter and link analysis and resource rows to their bill row through a shared node ID,
 * while the tab helpers rebuild the pages for the chosen node and call the tab click handler to
 * fill the first page.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Sunny.UI;
using System.IO;
using System.Xml.Linq;
using System.Drawing;
using System.Data;
using System.Runtime.InteropServices;

namespace tenderFileEdit
{
    public partial class Main1Form : Form
    {
        /// <summary>
        /// 构建投标文件的树
        /// </summary>
        private void getTbwjList()
        {
            // Only root children with exactly this element name become entries. Their IDs get a
            // "ZHAOBIAO_" prefix, so selectTbwjTree can tell these nodes from the fixed ones by
            // tag alone. Entries are appended to tbwjzcList without clearing it first.
            foreach (XElement xe in XDocument.Load(temppathZbwj + "\\投标文件组成.xml").Root.Elements())
            {
                if (xe.Name == "com.golden.ex.bids.base.domain.model.sectionfilenorm.BdZbSectionFileNorm")
                {
                    // The sequence number goes through Int16.Parse, which throws on a non-integer
                    // or on a value outside -32768..32767. A missing num becomes 0, so such
                    // entries sort ahead of any positive number.
                    tbwjzcList.Add(new Tbwjzc(
                    "ZHAOBIAO_" + isEmpty(xe.Element("id")),//招标ID
                   isEmpty(xe.Element("sectionId")),//开标一览表ID
                   isEmpty(xe.Element("fileName")),//投标名称
                   isEmpty(xe.Element("fileType")),//投标类型
                   isEmpty(xe.Element("isSign"), "1"),//是否需要签章，默认为1
                   isEmpty(xe.Element("companyCode")),//单位代码
                   isEmpty(xe.Element("companyName")),//单位名称
                   isEmpty(xe.Element("employeeCode")),//投标员代码
                   isEmpty(xe.Element("operatorCode")),//操作员代码
                   isEmpty(xe.Element("dataSystemdate")),//同步时间
                   isEmpty(xe.Element("dataTimestamp")),
                   Int16.Parse(isEmpty(xe.Element("num"), "0")),//序号
                   isEmpty(xe.Element("isDefault")),//是否默认
                   null,
                   null,
                   null,
                   isEmpty(xe.Element("fileName"))));
                                                      // 读取加载的文件数据
                }
            }
            // The upload record is optional. Without it no entry gets a file path, and
            // gclqdFileName keeps whatever value it had before.
            if (File.Exists(temppath + @"tbwj\上传文件.xml"))
            {
                foreach (XElement xe in XDocument.Load(temppath + @"tbwj\上传文件.xml").Root.Elements())
                {
                    // fileType "1" denotes the bill-of-quantities file, which is tracked by name
                    // only. Every other record must match an existing entry by zbNormId, or `tbwjzc`
                    // is null and the assignments throw.
                    if (isEmpty(xe.Element("fileType")) != "1")
                    {
                        // The upload record's zbNormId is matched after the same prefix is added,
                        // so zbNormId 42 finds the entry "ZHAOBIAO_42". If IDs repeat, the first
                        // match wins.
                        var tbwjzc = tbwjzcList.Where(c => c.Id == "ZHAOBIAO_" + isEmpty(xe.Element("zbNormId"))).FirstOrDefault();
                        tbwjzc.FilePath = isEmpty(xe.Element("filePath"));
                        tbwjzc.FileMd5 = isEmpty(xe.Element("fileMd5"));
                        tbwjzc.FileSize = isEmpty(xe.Element("fileSize"));
                    }
                    else if (isEmpty(xe.Element("fileType")) == "1")
                    {
                        // If several fileType "1" records exist, the name from the last one read
                        // is kept.
                        gclqdFileName = isEmpty(xe.Element("fileName"));
                    }
                }
            }

            #region
            // The root's tag is the integer 0, whose text "0" matches no branch in selectTbwjTree,
            // so clicking the root switches no panel.
            TreeNode rt = new TreeNode("投标文件组成");
            rt.Tag = 0;
            TreeNode tn = new TreeNode();
            tn.Tag = "zhaobiaoxiangmuxinxi";
            tn.Text = "招标项目信息";
            rt.Nodes.Add(tn);
            // The sort fixes the order of the imported-document nodes added in the loop below,
            // which is the only step that depends on it. List.Sort is not stable, so entries with
            // equal Num may appear in either relative order.
            tbwjzcList.Sort(delegate (Tbwjzc a, Tbwjzc b)
            {
                return a.Num.CompareTo(b.Num);
            });
            tn = new TreeNode();
            tn.Tag = "toubiaohan";
            tn.Text = "投标函";
            rt.Nodes.Add(tn);

            // The tags of the fixed nodes are the keys selectTbwjTree switches on. 投标函 is the
            // exception: it is matched by its text.
            tn = new TreeNode();
            tn.Tag = "CGQD";
            tn.Text = "开标一览表";
            rt.Nodes.Add(tn);
            foreach (var item in tbwjzcList)
            {
                tn = new TreeNode();
                tn.Tag = item.Id;
                tn.Text = item.FileTbName;
                rt.Nodes.Add(tn);
            }
            // The index table always comes after the imported documents, whatever their Num
            // values.
            tn = new TreeNode();
            tn.Tag = "PSNR";
            tn.Text = "关键项评标索引表";
            rt.Nodes.Add(tn);

            // The bill node is created only when both codes are "2" and isGCLQDXML is set.
            // Show_gclqd clears and fills gclqdtn's children, so it depends on this branch having
            // run.
            if (xmxx.ReviewType == "2" && xmxx.ProjectTypeCode == "2" && isGCLQDXML)
            {
                gclqdtn = new TreeNode();
                gclqdtn.Tag = "GCLQD";
                gclqdtn.Text = "已标价工程量清单XML";
                rt.Nodes.Add(gclqdtn);
            }


            // The tree is expanded in full so every document node is visible without clicking.
            uiTreeView_tbwj.Nodes.Add(rt);
            uiTreeView_tbwj.ExpandAll();
            #endregion
        }
        /// <summary>
        /// 树状图节点点击事件，根据不同的节点，跳转到不同的DataGridView和TextBox，并加载数据
        /// </summary>
        /// <param name="sender">UITreeView</param>
        /// <param name="e">选中节点</param>
        private void uiTreeView_tbwj_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            zbwjCurOrd = e.Node.Index;
            TreeNode node = e.Node;
            selectTbwjTree(node);
        }
        /// <summary>
        /// 选择投标文件树
        /// </summary>
        /// <param name="treeNode"></param>
        private void selectTbwjTree(TreeNode treeNode)
        {
            // Index is the position among sibling nodes, not in the whole tree. The first imported
            // document sits at index 3 under the root, after the three fixed nodes; a node under
            // the bill node counts from 0 within its parent.
            zbwjCurOrd = treeNode.Index;

            // Branches are tested in order, and the prefixed tags are checked with Contains, so a
            // tag is handled by the first branch whose text it includes. For example, a "ZY_" tag
            // whose code contained "DW_" would reach the DW branch.
            if (treeNode.Tag.ToString().Contains("ZHAOBIAO_"))
            {
                panel_tb_imp_file.BringToFront();
                // Find returns null when no entry has this Id. Every ZHAOBIAO_ node is built from
                // tbwjzcList, so a match exists as long as the list has not changed since the tree
                // was built.
                var tbwjzc = tbwjzcList.Find((Tbwjzc bean) => bean.Id == treeNode.Tag.ToString());
                // The form field id keeps the bare ID, so "ZHAOBIAO_42" becomes "42".
                id = tbwjzc.Id.Replace("ZHAOBIAO_", "");

                btn_imp_file.Text = "导入" + treeNode.Text;
                // Both import buttons carry the allowed file type in Tag; the branches below
                // decide which one is shown.
                btn_imp_file.Tag = tbwjzc.FileType;
                btn_imp_file1.Tag = tbwjzc.FileType;
                uiLabel_imp_file1.ForeColor = Color.Gray;
                uiLabel_imp_file1.Text = "支持" + tbwjzc.FileType + "文件导入";
                uiLabel_imp_file.Text = "支持" + tbwjzc.FileType + "文件导入";
                linkLabel_open_file_path.Visible = false;

               


                // When the entry has no file path, the combined path names the file folder itself.
                // File.Exists returns false for a folder, so that case takes the last branch.
                pdfpath1 = temppath + "file\\" + tbwjzc.FilePath;
                // A file whose extension is .pdf is shown in the browser preview. Other existing
                // files show the re-import prompt and an open-path link instead.
                if (File.Exists(pdfpath1) && Path.GetExtension(pdfpath1).ToLower().Contains(".pdf"))
                {
                    webBrowser_tbwj.Visible = true;
                    btn_imp_file1.Visible = false;
                    uiLabel_imp_file1.Visible = false;
                    btn_imp_file.Visible = true;
                    uiLabel_imp_file.Visible = true;

                    uiButton_prev_impfile1.Visible = false;
                    uiButton_next_impfile1.Visible = false;
                    uiButton_prev_impfile.Visible = false;
                    uiButton_next_impfile.Visible = false;
                    // The preview command and the path travel to the page as one string, split at
                    // the "|".
                    Mystring.EXEC_JS(webBrowser_tbwj, "OpenLocalFile|" + pdfpath1);
                }
                else if (File.Exists(pdfpath1))
                {
                    // Blue text marks a document that is already imported; the prompt offers to
                    // import it again.
                    uiLabel_imp_file1.Text = "√已导入完成。是否重新导入" + treeNode.Text + "，支持" + tbwjzc.FileType + "文件导入";
                    uiLabel_imp_file1.ForeColor = Color.Blue;
                    webBrowser_tbwj.Visible = false;
                    btn_imp_file1.Visible = true;
                    uiLabel_imp_file1.Visible = true;
                    btn_imp_file.Visible = false;
                    uiLabel_imp_file.Visible = false;

                    uiButton_prev_impfile1.Visible = false;
                    uiButton_next_impfile1.Visible = false;
                    uiButton_prev_impfile.Visible = false;
                    uiButton_next_impfile.Visible = false;
                    linkLabel_open_file_path.Visible = true;
                    // The link keeps the full path in its Tag, so whatever opens it does not have
                    // to rebuild the path.
                    linkLabel_open_file_path.Tag = pdfpath1;
                }
                else
                {
                    // Nothing has been imported yet: only the second import button and its grey
                    // prompt are shown.
                    webBrowser_tbwj.Visible = false;
                    btn_imp_file1.Visible = true;
                    uiLabel_imp_file1.Visible = true;
                    btn_imp_file.Visible = false;
                    uiLabel_imp_file.Visible = false;

                    uiButton_prev_impfile1.Visible = false;
                    uiButton_next_impfile1.Visible = false;
                    uiButton_prev_impfile.Visible = false;
                    uiButton_next_impfile.Visible = false;
                }
            }
            else if (treeNode.Tag.ToString() == "zhaobiaoxiangmuxinxi")
            {
                panel_zbxmxx.BringToFront();
            }
            else if (treeNode.Text == "投标函")
            {
                // This test uses Text, not Tag, so renaming the node breaks this branch.
                panel_tbh.BringToFront();
            }
            else if (treeNode.Tag.ToString() == "GCLQD")
            {
                // The bill node itself shows the bill panel with all its controls hidden until a
                // project, unit or professional node is chosen.
                pnl_gclqd_xml.BringToFront();
                uiTabControl_gclqd.Visible = false;
                gclqd_dataGridView.Visible = false;
                gclqd_sub_dataGridView.Visible = false;
                richTextBox_gclqd.Visible = false;
            }
            else if (treeNode.Tag.ToString() == "xmmc")
            {
                // Project node: gclqd_xmmc rebuilds the tabs and fills the first page.
                pnl_gclqd_xml.BringToFront();
                uiTabControl_gclqd.Visible = true;
                gclqd_dataGridView.Visible = true;
                richTextBox_gclqd.Visible = true;
                gclqd_xmmc();
            }
            else if (treeNode.Tag.ToString() == "CGQD")
            {
                panel_kbylb.BringToFront();
            }
            else if (treeNode.Tag.ToString() == "PSNR")
            {
                uiPanel_psnr.BringToFront();
            }
            else if (treeNode.Tag.ToString().Contains("DW_"))
            {
                // Unit node: gclqd_dwxm fills the unit summary before the controls are made
                // visible.
                pnl_gclqd_xml.BringToFront();
                gclqd_dwxm(treeNode.Tag.ToString());
                uiTabControl_gclqd.Visible = true;
                gclqd_dataGridView.Visible = true;
                gclqd_sub_dataGridView.Visible = true;
            }
            else if (treeNode.Tag.ToString().Contains("ZY_"))
            {
                // zyid and curTree2Id both get the full "ZY_" tag before gclqd_zyxm runs, so they
                // point at the current professional section while its pages are filled.
                zyid = treeNode.Tag.ToString();
                pnl_gclqd_xml.BringToFront();
                curTree2Id = treeNode.Tag.ToString();
                gclqd_zyxm(zyid);
                uiTabControl_gclqd.Visible = true;
                gclqd_dataGridView.Visible = true;
                gclqd_sub_dataGridView.Visible = true;
            }
        }

        /// <summary>
        /// 分部分析的解析f分部子
        /// </summary>
        /// <param name="ssssitem"></param>
        /// <param name="zygcdm"></param>
        /// <param name="k"></param>
        private int fbfx_jl(XElement ssssitem,string zygcdm,int k)
        {
            // k is the next free row ID, and the method returns the next free one after it. k1
            // remembers the ID of the record row being read.
            int k1 = 0;
            foreach (XElement zyitem in ssssitem.Elements("分部分项工程量清单表记录"))
            {
                // Record rows have type "8". The labour and machine totals are quantity times unit
                // cost; for example, 工程数量 2.5 and 人工费 40 give "100". double.Parse uses the current
                // culture and throws on empty or non-numeric text.
                fbfxList.Add(new Fbfx(k + "",//ID
                                            "8",
                                            isEmpty(zyitem.Attribute("项目编码")),
                                            isEmpty(zyitem.Attribute("项目名称")),
                                            isEmpty(zyitem.Attribute("项目特征")),
                                            isEmpty(zyitem.Attribute("计量单位")),
                                            isEmpty(zyitem.Attribute("工程数量")),
                                            isEmpty(zyitem.Attribute("综合单价")),
                                            isEmpty(zyitem.Attribute("综合合价")),
                                            (double.Parse(isEmpty(zyitem.Attribute("工程数量"))) * double.Parse(isEmpty(zyitem.Attribute("人工费")))) + "",
                                            (double.Parse(isEmpty(zyitem.Attribute("工程数量"))) * double.Parse(isEmpty(zyitem.Attribute("机械费")))) + "",
                                            isEmpty(zyitem.Attribute("人工费")),
                                            isEmpty(zyitem.Attribute("材料费")),
                                            isEmpty(zyitem.Attribute("机械费")),
                                            isEmpty(zyitem.Attribute("管理费")),
                                            isEmpty(zyitem.Attribute("利润")),
                                            isEmpty(zyitem.Attribute("风险费用")),
                                            isEmpty(zyitem.Attribute("备注")),
                                            "ZY_" + zygcdm,//父节点
                                            "ZY_" + zygcdm + "_" + k//当前节点ID
                                            ));

                // k1 is saved before the increment, so the analysis and resource rows below point
                // at this record's node ID "ZY_code_k1". For example, record 2 gets node ZY_A_2,
                // its two analysis rows get IDs 3 and 4 with node ZY_A_2, and the next record gets
                // ID 5.
                k1 = k;
                k++;
                // Analysis rows have type "10". Their totals use the quantity times the 人工费 and
                // 机械费 attributes, while the displayed unit costs come from the 定额 attributes.
                foreach (XElement ssitem in zyitem.Elements("分部分项综合单价分析表"))
                {
                    fbfxList.Add(new Fbfx(k + "",//ID
                                                "10",
                                                isEmpty(ssitem.Attribute("编码")),
                                                isEmpty(ssitem.Attribute("名称")),
                                                "",
                                                isEmpty(ssitem.Attribute("单位")),
                                                isEmpty(ssitem.Attribute("数量")),
                                                isEmpty(ssitem.Attribute("单价")),
                                                isEmpty(ssitem.Attribute("合价")),
                                                (double.Parse(isEmpty(ssitem.Attribute("数量"))) * double.Parse(isEmpty(ssitem.Attribute("人工费")))) + "",
                                                (double.Parse(isEmpty(ssitem.Attribute("数量"))) * double.Parse(isEmpty(ssitem.Attribute("机械费")))) + "",
                                                isEmpty(ssitem.Attribute("定额人工费")),
                                                isEmpty(ssitem.Attribute("定额材料费")),
                                                isEmpty(ssitem.Attribute("定额机械费")),
                                                isEmpty(ssitem.Attribute("管理费")),
                                                isEmpty(ssitem.Attribute("利润")),
                                                isEmpty(ssitem.Attribute("风险费用")),
                                                isEmpty(ssitem.Attribute("备注")),
                                                "ZY_" + zygcdm,//父节点
                                                "ZY_" + zygcdm + "_" + k1//当前节点ID
                                                ));
                    k++;

                }
                // i numbers resource rows from 1 within each record. 消耗量 and 合价 have no default
                // here, so a missing or non-numeric value throws.
                int i = 1;
                foreach (XElement ssitem in zyitem.Elements("分部分项综合单价工料机分析表"))
                {
                    String rcjid = isEmpty(ssitem.Attribute("人材机ID"));
                    fbfxzhdjgljfxbList.Add(new Fbfxzhdjgljfxb(
                        rcjid,//人材机ID
                        double.Parse(isEmpty(ssitem.Attribute("消耗量"))),
                        decimal.Parse(isEmpty(ssitem.Attribute("合价"))),
                        i,
                        "",
                        "",
                        "",
                        "",
                        0,
                        0,
                        0,"ZY_" + zygcdm + "_" + k1, ""
                        ));
                    i++;
                }
            }
            return k;
        }

        /// <summary>
        /// Heading rows have type "1" and an empty node ID, so no analysis or resource row links to
        /// them.
        /// </summary>
        private int fbfx_bt(XElement ssssitem, int k,string zygcdm)
        {
            fbfxList.Add(new Fbfx(k + "",//ID
                                        "1",
                                        "",
                                        isEmpty(ssssitem.Attribute("名称")),
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        "",
                                        isEmpty(ssssitem.Attribute("备注")),
                                        "ZY_" + zygcdm,//父节点
                                        ""//当前节点ID
                                        ));
            k++;
            //判断这里是否有下一级
            var list = ssssitem.Elements("分部分项工程量清单表标题");
            // Only one level of sub-headings is read. When sub-headings exist, records are taken
            // only from them, and records placed directly beside them under the outer heading are
            // not read. Headings nested deeper are not visited.
            if (list.Count() > 0)
            {
                foreach (XElement xelement in list)
                {
                    fbfxList.Add(new Fbfx(k + "",//ID
                                                "1",
                                                "",
                                                isEmpty(xelement.Attribute("名称")),
                                                "",
                                                "",
                                                "",
                                                "",
                                                "",
                                                "",
                                                "",
                                                "",
                                                "",
                                                "",
                                                "",
                                                "",
                                                "",
                                                isEmpty(xelement.Attribute("备注")),
                                                "ZY_" + zygcdm,//父节点
                                                ""//当前节点ID
                                                ));
                    // The sub-heading takes one ID, and fbfx_jl continues the numbering from the
                    // next one.
                    k++;
                    k = fbfx_jl(xelement, zygcdm, k);
                }
            }
            else
            {
                k = fbfx_jl(ssssitem, zygcdm, k);
            }
            return k;
        }
        /// <summary>
        /// 分部分析的解析
        /// </summary>
        /// <param name="sssitem"></param>
        /// <param name="zygcdm"></param>
        private void fbfx(XElement sssitem,string zygcdm)
        {
            // Numbering restarts at 1 on each call, so row IDs are unique only within one
            // 分部分项工程量清单表 element. Only heading children are read; any other child element is
            // skipped.
            int k = 1;
                foreach (XElement ssssitem in sssitem.Elements())
                {
                    if (ssssitem.Name.ToString() == "分部分项工程量清单表标题")
                    {
                        k = fbfx_bt(ssssitem, k,zygcdm);
                    }
                }
        }

        /// <summary>
        /// 技术措施的解析：与分部分项同形（标题 > 记录 > 综合单价分析表、综合单价工料机分析表）
        /// </summary>
        private void jscs(XElement sssitem, string zygcdm)
        {
            // Descendants finds headings at any depth. Each heading reads only its direct records,
            // so a nested heading gets its own heading row after the rows of its parent's direct
            // records.
            int k = 1;
            foreach (XElement bt in sssitem.Descendants("技术措施项目清单表标题"))
            {
                jscsList.Add(new Jscs(k + "", "1", "", isEmpty(bt.Attribute("名称")), "", "", "", "", "", "", "", "", "", "", "", "", "", isEmpty(bt.Attribute("备注")), "ZY_" + zygcdm, ""));
                k++;
                foreach (XElement jl in bt.Elements("技术措施项目清单表记录"))
                {
                    //清单行与其分析行共用清单行的节点ID
                    string gljid = "ZY_" + zygcdm + "_" + k;
                    jscsList.Add(new Jscs(k + "", "8",
                        isEmpty(jl.Attribute("项目编码")),
                        isEmpty(jl.Attribute("项目名称")),
                        isEmpty(jl.Attribute("项目特征")),
                        isEmpty(jl.Attribute("计量单位")),
                        isEmpty(jl.Attribute("工程数量")),
                        isEmpty(jl.Attribute("综合单价")),
                        isEmpty(jl.Attribute("综合合价")),
                        (double.Parse(isEmpty(jl.Attribute("工程数量"))) * double.Parse(isEmpty(jl.Attribute("人工费")))) + "",
                        (double.Parse(isEmpty(jl.Attribute("工程数量"))) * double.Parse(isEmpty(jl.Attribute("机械费")))) + "",
                        isEmpty(jl.Attribute("人工费")),
                        isEmpty(jl.Attribute("材料费")),
                        isEmpty(jl.Attribute("机械费")),
                        isEmpty(jl.Attribute("管理费")),
                        isEmpty(jl.Attribute("利润")),
                        isEmpty(jl.Attribute("风险费用")),
                        isEmpty(jl.Attribute("备注")),
                        "ZY_" + zygcdm, gljid));
                    k++;
                    foreach (XElement fx in jl.Elements("技术措施综合单价分析表"))
                    {
                        jscsList.Add(new Jscs(k + "", "10",
                            isEmpty(fx.Attribute("编码")),
                            isEmpty(fx.Attribute("名称")),
                            "",
                            isEmpty(fx.Attribute("单位")),
                            isEmpty(fx.Attribute("数量")),
                            isEmpty(fx.Attribute("单价")),
                            isEmpty(fx.Attribute("合价")),
                            (double.Parse(isEmpty(fx.Attribute("数量"))) * double.Parse(isEmpty(fx.Attribute("人工费")))) + "",
                            (double.Parse(isEmpty(fx.Attribute("数量"))) * double.Parse(isEmpty(fx.Attribute("机械费")))) + "",
                            isEmpty(fx.Attribute("定额人工费")),
                            isEmpty(fx.Attribute("定额材料费")),
                            isEmpty(fx.Attribute("定额机械费")),
                            isEmpty(fx.Attribute("管理费")),
                            isEmpty(fx.Attribute("利润")),
                            isEmpty(fx.Attribute("风险费用")),
                            isEmpty(fx.Attribute("备注")),
                            "ZY_" + zygcdm, gljid));
                        k++;
                    }
                    // Resource rows are numbered from 1 per record, the same way as in fbfx_jl.
                    int i = 1;
                    foreach (XElement gl in jl.Elements("技术措施综合单价工料机分析表"))
                    {
                        jscszhdjgljfxbList.Add(new Jscszhdjgljfxb(
                            isEmpty(gl.Attribute("人材机ID")),
                            double.Parse(isEmpty(gl.Attribute("消耗量"))),
                            decimal.Parse(isEmpty(gl.Attribute("合价"))),
                            i, "", "", "", "", 0, 0, 0, gljid, ""));
                        i++;
                    }
                }
            }
        }

        /// <summary>
        /// 加载已标价工程量清单XML（tbwj\1\gclqd.xml）：填充各清单列表和gclqd，重建清单节点gclqdtn（Tag为tag）下的
        /// 项目（xmmc）、单位工程（DW_编码）、专业工程（ZY_编码）节点。再次导入时替换上一次的数据和节点。
        /// </summary>
        private void Show_gclqd(string tag)
        {
            string path = temppath + "tbwj\\1\\gclqd.xml";
            // If the file is missing, the method returns before anything is cleared, so the
            // previous lists and nodes stay.
            if (!File.Exists(path))
            {
                return;
            }
            // Every list and the bill node's children are cleared first, so a repeat import
            // replaces the earlier data instead of adding to it. gclqdtn must already exist.
            dwgcxxbList.Clear(); gcxmhzList.Clear(); zygchzList.Clear(); fbfxList.Clear(); fbfxzhdjgljfxbList.Clear();
            jscsList.Clear(); jscszhdjgljfxbList.Clear(); rcjhzList.Clear(); zzcsList.Clear(); qtxmList.Clear();
            zljeList.Clear(); clzgList.Clear(); zygczgjList.Clear(); zxjscszgjljeList.Clear(); jrgList.Clear(); zcbfwfList.Clear();
            gclqdtn.Nodes.Clear();

            XElement root = XDocument.Load(path).Root;
            //项目（封面、汇总和投标说明）
            gclqd = new Gclqd();
            gclqd.Tbsm = isEmpty(root.Element("投标说明"));
            gclqd.Tbr = isEmpty(root.Attribute("投标人"));
            gclqd.Tbzj = double.Parse(isEmpty(root.Attribute("投标总价"), "0"));
            gclqd.Tbrfrhqsqr = isEmpty(root.Attribute("法定代表人或其授权人"));
            gclqd.Bzr = isEmpty(root.Attribute("编制人"));
            gclqd.Dwgczj = double.Parse(isEmpty(root.Attribute("金额"), "0"));
            gclqd.Zgj = double.Parse(isEmpty(root.Attribute("暂估价"), "0"));
            gclqd.Aqf = double.Parse(isEmpty(root.Attribute("安全文明施工基本费"), "0"));
            gclqd.Gf = double.Parse(isEmpty(root.Attribute("规费"), "0"));
            gclqd.Sf = double.Parse(isEmpty(root.Attribute("税金"), "0"));
            // The project node's text falls back to xmxx.ProjectName when the file has no 项目名称.
            TreeNode xmtn = new TreeNode(isEmpty(root.Attribute("项目名称"), xmxx.ProjectName));
            xmtn.Tag = "xmmc";
            gclqdtn.Nodes.Add(xmtn);

            foreach (XElement dw in root.Elements("单位工程"))
            {
                //单位工程在其专业工程之前（ReportToPdf以此取单位名称）
                gclqd_gcxx(dw, "DW", "xmmc");
                // Unit nodes are tagged "DW_" plus their 编码, and professional nodes "ZY_" plus
                // their own 编码 alone. The rows below carry these same strings as their parent ID.
                string dwid = "DW_" + isEmpty(dw.Attribute("编码"));
                TreeNode dwtn = new TreeNode(isEmpty(dw.Attribute("名称")));
                dwtn.Tag = dwid;
                xmtn.Nodes.Add(dwtn);
                foreach (XElement zy in dw.Elements("专业工程"))
                {
                    gclqd_gcxx(zy, "ZY", dwid);
                    string zygcdm = isEmpty(zy.Attribute("编码"));
                    string pid = "ZY_" + zygcdm;
                    TreeNode zytn = new TreeNode(isEmpty(zy.Attribute("名称")));
                    zytn.Tag = pid;
                    dwtn.Nodes.Add(zytn);

                    // Each table's rows are tagged with pid, the professional node's tag, which is
                    // also what selectTbwjTree stores in curTree2Id.
                    foreach (XElement x in zy.Elements("专业工程汇总表").Elements())
                    {
                        zygchzList.Add(new Zygchz(isEmpty(x.Attribute("序号")), isEmpty(x.Attribute("汇总内容")), isEmpty(x.Attribute("计算公式")), isEmpty(x.Attribute("费率")), isEmpty(x.Attribute("金额")), isEmpty(x.Attribute("备注")), isEmpty(x.Attribute("费用类别")), pid));
                    }
                    foreach (XElement x in zy.Elements("分部分项工程量清单表"))
                    {
                        // fbfx and jscs take the bare code and build the "ZY_" prefix themselves.
                        fbfx(x, zygcdm);
                    }
                    foreach (XElement x in zy.Elements("技术措施项目清单表"))
                    {
                        jscs(x, zygcdm);
                    }
                    foreach (XElement x in zy.Elements("组织措施项目清单表").Elements())
                    {
                        zzcsList.Add(new Zzcs(isEmpty(x.Attribute("序号")), isEmpty(x.Attribute("编码")), isEmpty(x.Attribute("项目名称")), isEmpty(x.Attribute("计算基础")), isEmpty(x.Attribute("费率")), isEmpty(x.Attribute("金额")), isEmpty(x.Attribute("备注")), pid));
                    }
                    foreach (XElement x in zy.Elements("其他项目清单表").Elements())
                    {
                        qtxmList.Add(new Qtxm(isEmpty(x.Attribute("序号")), isEmpty(x.Attribute("项目名称")), isEmpty(x.Attribute("计量单位")), isEmpty(x.Attribute("金额")), isEmpty(x.Attribute("备注")), pid));
                    }
                    foreach (XElement x in zy.Elements("暂列金额明细表").Elements())
                    {
                        zljeList.Add(new Zlje(isEmpty(x.Attribute("序号")), isEmpty(x.Attribute("项目名称")), isEmpty(x.Attribute("计量单位")), isEmpty(x.Attribute("暂定金额")), isEmpty(x.Attribute("备注")), "", pid));
                    }
                    foreach (XElement x in zy.Elements("材料暂估单价表").Elements())
                    {
                        clzgList.Add(new Clzg(isEmpty(x.Attribute("序号")), isEmpty(x.Attribute("材料名称")), isEmpty(x.Attribute("计量单位")), isEmpty(x.Attribute("数量")), isEmpty(x.Attribute("单价")), isEmpty(x.Attribute("合价")), isEmpty(x.Attribute("备注")), "", pid));
                    }
                    foreach (XElement x in zy.Elements("专业工程暂估价表").Elements())
                    {
                        zygczgjList.Add(new Zygczgj(isEmpty(x.Attribute("序号")), isEmpty(x.Attribute("工程名称")), isEmpty(x.Attribute("工程内容")), isEmpty(x.Attribute("金额")), isEmpty(x.Attribute("备注")), "", pid));
                    }
                    foreach (XElement x in zy.Elements("专项技术措施暂估价表").Elements())
                    {
                        zxjscszgjljeList.Add(new Zxjscszgj(isEmpty(x.Attribute("序号")), isEmpty(x.Attribute("工程名称")), isEmpty(x.Attribute("工程内容")), isEmpty(x.Attribute("暂定金额")), isEmpty(x.Attribute("备注")), "", pid));
                    }
                    foreach (XElement x in zy.Elements("计日工表").Elements())
                    {
                        jrgList.Add(new Jrg(isEmpty(x.Attribute("编号")), isEmpty(x.Attribute("项目名称")), isEmpty(x.Attribute("单位")), isEmpty(x.Attribute("暂定数量")), isEmpty(x.Attribute("综合单价")), isEmpty(x.Attribute("合价")), isEmpty(x.Attribute("备注")), "", pid));
                    }
                    foreach (XElement x in zy.Elements("总承包服务费计价表").Elements())
                    {
                        zcbfwfList.Add(new Zcbfwf(isEmpty(x.Attribute("序号")), isEmpty(x.Attribute("项目名称")), isEmpty(x.Attribute("项目价值")), isEmpty(x.Attribute("服务内容")), isEmpty(x.Attribute("费率")), isEmpty(x.Attribute("金额")), isEmpty(x.Attribute("备注")), "", pid));
                    }
                    //人材机汇总：组成行以人材机ID指向这里
                    foreach (XElement x in zy.Elements("人材机汇总表").Elements())
                    {
                        // Summary rows carry no pid, so rows from every professional section go
                        // into one list. Quantity and prices default to 0, and the two material
                        // flags are true only when the attribute is exactly "1".
                        rcjhzList.Add(new Rcjhz(isEmpty(x.Attribute("人材机ID")), isEmpty(x.Attribute("编码")), isEmpty(x.Attribute("名称")), isEmpty(x.Attribute("规格型号")), isEmpty(x.Attribute("单位")),
                            double.Parse(isEmpty(x.Attribute("数量"), "0")), decimal.Parse(isEmpty(x.Attribute("预算价"), "0")), decimal.Parse(isEmpty(x.Attribute("市场价"), "0")),
                            isEmpty(x.Attribute("类别")), isEmpty(x.Attribute("主要材料")) == "1", isEmpty(x.Attribute("甲供材料")) == "1", isEmpty(x.Attribute("备注"))));
                    }
                }
            }
            // The rebuilt branch is expanded so the new unit and professional nodes are visible.
            gclqdtn.ExpandAll();
        }

        /// <summary>
        /// 单位工程（lx "DW"）或专业工程（lx "ZY"）的信息：一条Dwgcxxb，和上级（项目xmmc或单位工程DW_）汇总表中的一行
        /// </summary>
        private void gclqd_gcxx(XElement xe, string lx, string pid)
        {
            // Dwgcxxb keeps the values as text, with lx marking the level and the 编码 last. Gcxmhz
            // parses them as numbers under the parent's ID. A unit with 编码 01 therefore adds a row
            // with pid "xmmc", and its professional sections add rows with pid "DW_01", so each
            // summary lists its children.
            dwgcxxbList.Add(new Dwgcxxb(isEmpty(xe.Attribute("序号")), isEmpty(xe.Attribute("名称")), isEmpty(xe.Attribute("金额")), isEmpty(xe.Attribute("暂估价")),
                isEmpty(xe.Attribute("安全文明施工基本费")), isEmpty(xe.Attribute("规费")), isEmpty(xe.Attribute("税金")), isEmpty(xe.Attribute("备注")), lx,
                "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", isEmpty(xe.Attribute("编码"))));
            gcxmhzList.Add(new Gcxmhz(isEmpty(xe.Attribute("序号")), isEmpty(xe.Attribute("名称")), double.Parse(isEmpty(xe.Attribute("金额"), "0")), double.Parse(isEmpty(xe.Attribute("暂估价"), "0")),
                double.Parse(isEmpty(xe.Attribute("安全文明施工基本费"), "0")), double.Parse(isEmpty(xe.Attribute("规费"), "0")), double.Parse(isEmpty(xe.Attribute("税金"), "0")), pid));
        }

        /// <summary>
        /// 重建一级页签
        /// </summary>
        private void gclqd_tabs(params string[] names)
        {
            // Old pages are dropped before the new set is added. The first page is then selected.
            uiTabControl_gclqd.TabPages.Clear();
            foreach (string name in names)
            {
                uiTabControl_gclqd.TabPages.Add(new TabPage(name) { BackColor = Color.FromArgb(251, 238, 238) });
            }
            uiTabControl_gclqd.SelectedIndex = 0;
        }

        //项目：工程项目汇总和投标说明
        private void gclqd_xmmc()
        {
            gclqd_tabs("工程项目汇总", "投标说明");
            // Selecting a page in code does not raise Click, so the handler is called directly to
            // fill the first page.
            uiTabControl_gclqd_Click_1(uiTabControl_gclqd, EventArgs.Empty);
        }

        //单位工程：单位工程费汇总表
        private void gclqd_dwxm(string id)
        {
            gclqd_tabs("单位工程费汇总表");
            // The unit summary is filled before the handler runs for the single page.
            gclqd_dwgcfhzb(id);
            uiTabControl_gclqd_Click_1(uiTabControl_gclqd, EventArgs.Empty);
        }

        //专业工程：每个页签一张表，先显示专业工程汇总
        private void gclqd_zyxm(string id)
        {
            // The name order sets the page order, and 专业工程汇总 is selected first.
            gclqd_tabs("专业工程汇总", "分部分项", "技术措施", "组织措施", "其他项目", "暂列金额", "材料暂估", "专业工程暂估价", "计日工", "总承包服务费", "专项技术措施暂估价", "专业工程人材机表");
            uiTabControl_gclqd_Click_1(uiTabControl_gclqd, EventArgs.Empty);
        }
    }
}
