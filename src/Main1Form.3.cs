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
            // Only elements of the given norm type become document entries. Each Id gets the
            // "ZHAOBIAO_" prefix so tree tags for these entries can be told apart from the fixed
            // section tags.
            foreach (XElement xe in XDocument.Load(temppathZbwj + "\\投标文件组成.xml").Root.Elements())
            {
                if (xe.Name == "com.golden.ex.bids.base.domain.model.sectionfilenorm.BdZbSectionFileNorm")
                {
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
            // The upload record is optional. Without it, entries keep null file path, MD5 and
            // size, and the preview branch treats them as not imported.
            if (File.Exists(temppath + @"tbwj\上传文件.xml"))
            {
                foreach (XElement xe in XDocument.Load(temppath + @"tbwj\上传文件.xml").Root.Elements())
                {
                    // fileType "1" denotes the bill-of-quantities file, which is tracked by name
                    // only. Every other record must match an existing entry by zbNormId, or `a` is
                    // null and the assignments throw.
                    if (isEmpty(xe.Element("fileType")) != "1")
                    {
                        var a = tbwjzcList.Where(c => c.Id == "ZHAOBIAO_" + isEmpty(xe.Element("zbNormId"))).FirstOrDefault();
                        a.FilePath = isEmpty(xe.Element("filePath"));
                        a.FileMd5 = isEmpty(xe.Element("fileMd5"));
                        a.FileSize = isEmpty(xe.Element("fileSize"));
                    }
                    else if (isEmpty(xe.Element("fileType")) == "1")
                    {
                        gclqdFileName = isEmpty(xe.Element("fileName"));
                    }
                }
            }

            #region
            TreeNode rt = new TreeNode("投标文件组成");
            rt.Tag = 0;
            TreeNode tn = new TreeNode();
            tn.Tag = "zhaobiaoxiangmuxinxi";
            tn.Text = "招标项目信息";
            rt.Nodes.Add(tn);
            // The sort must run before the loop below adds entry nodes, so the nodes follow the
            // num order. The fixed nodes keep their positions around them.
            tbwjzcList.Sort(delegate (Tbwjzc a, Tbwjzc b)
            {
                return a.Num.CompareTo(b.Num);
            });
            tn = new TreeNode();
            tn.Tag = "toubiaohan";
            tn.Text = "投标函";
            rt.Nodes.Add(tn);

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
            tn = new TreeNode();
            tn.Tag = "PSNR";
            tn.Text = "关键项评标索引表";
            rt.Nodes.Add(tn);

            // The bill XML node appears only for this review type and project type, and only when
            // the bill XML is present.
            if (xmxx.ReviewType == "2" && xmxx.ProjectTypeCode == "2" && isGCLQDXML)
            {
                gclqdtn = new TreeNode();
                gclqdtn.Tag = "GCLQD";
                gclqdtn.Text = "已标价工程量清单XML";
                rt.Nodes.Add(gclqdtn);
            }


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
            // selectTbwjTree assigns zbwjCurOrd again, so this assignment only matters for the
            // click path.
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
            zbwjCurOrd = treeNode.Index;

            // Contains rather than equality is used, so any tag holding the prefix is routed here.
            // The Find must succeed, or tbwjzc is null.
            if (treeNode.Tag.ToString().Contains("ZHAOBIAO_"))
            {
                panel_tb_imp_file.BringToFront();
                var tbwjzc = tbwjzcList.Find((Tbwjzc bean) => bean.Id == treeNode.Tag.ToString());
                id = tbwjzc.Id.Replace("ZHAOBIAO_", "");

                btn_imp_file.Text = "导入" + treeNode.Text;
                btn_imp_file.Tag = tbwjzc.FileType;
                btn_imp_file1.Tag = tbwjzc.FileType;
                uiLabel_imp_file1.ForeColor = Color.Gray;
                uiLabel_imp_file1.Text = "支持" + tbwjzc.FileType + "文件导入";
                uiLabel_imp_file.Text = "支持" + tbwjzc.FileType + "文件导入";
                linkLabel_open_file_path.Visible = false;

               


                // A null FilePath yields the bare "file\" directory path, which File.Exists
                // reports as false, so the entry shows as not imported.
                pdfpath1 = temppath + "file\\" + tbwjzc.FilePath;
                // The extension test lower-cases the whole path and checks Contains, so ".pdf"
                // anywhere in the path selects the browser preview. Other existing files show the
                // re-import prompt and an open-path link instead.
                if (File.Exists(pdfpath1) && pdfpath1.ToLower().Contains(".pdf"))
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
                    Mystring.EXEC_JS(webBrowser_tbwj, "OpenLocalFile|" + pdfpath1);
                }
                else if (File.Exists(pdfpath1))
                {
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
                    linkLabel_open_file_path.Tag = pdfpath1;
                }
                else
                {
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
                panel_tbh.BringToFront();
            }
            else if (treeNode.Tag.ToString() == "GCLQD")
            {
                pnl_gclqd_xml.BringToFront();
                uiTabControl_gclqd.Visible = false;
                gclqd_dataGridView.Visible = false;
                gclqd_sub_dataGridView.Visible = false;
                richTextBox_gclqd.Visible = false;
            }
            else if (treeNode.Tag.ToString() == "xmmc")
            {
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
                pnl_gclqd_xml.BringToFront();
                gclqd_dwxm(treeNode.Tag.ToString());
                uiTabControl_gclqd.Visible = true;
                gclqd_dataGridView.Visible = true;
                gclqd_sub_dataGridView.Visible = true;
            }
            else if (treeNode.Tag.ToString().Contains("ZY_"))
            {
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
            // Returns the next free row ID after all rows parsed under ssssitem. k1 keeps the ID
            // of the current bill item, so its analysis rows share that item's node ID
            // "ZY_<zygcdm>_<k1>" while each analysis row still takes its own sequential ID from k.
            int k1 = 0;
            foreach (XElement zyitem in ssssitem.Elements("分部分项工程量清单表记录"))
            {
                // Row level "8" marks a bill item. The two derived columns are quantity times unit
                // labour cost and quantity times unit machinery cost. For example, 工程数量 2.5 with
                // 人工费 40 gives "100". double.Parse throws on a missing or non-numeric attribute
                // unless isEmpty supplies a numeric default, and string concatenation formats with
                // the current culture.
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

                // k1 must be captured before k is incremented. Both the unit-price analysis rows
                // and the labour-material-machinery rows below point back to the item through k1.
                // After the increment, k already belongs to the next row.
                k1 = k;
                k++;
                foreach (XElement ssitem in zyitem.Elements("分部分项综合单价分析表"))
                {
                    // Row level "10" marks a unit-price analysis row under the item. Its node ID
                    // reuses k1, so selecting the item groups these rows with it. The derived
                    // labour and machinery totals multiply 数量 by 人工费 and 机械费. The per-unit
                    // columns, however, are taken from the 定额 attributes.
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
                // i numbers the labour-material-machinery rows from 1 within each bill item. It
                // restarts for every item rather than running across the whole section.
                int i = 1;
                foreach (XElement ssitem in zyitem.Elements("分部分项综合单价工料机分析表"))
                {
                    String rcjid = isEmpty(ssitem.Attribute("人材机ID"));
                    // Consumption is parsed as double and the amount as decimal. A blank or
                    // malformed value throws here and aborts the whole section parse.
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
        /// Adds a level "1" heading row for a section title, then either its nested titles or its
        /// items directly. Heading rows have an empty node ID, so they never match a tree tag.
        /// Returns the next free row ID.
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
            // If nested titles exist, only their items are parsed. Items placed directly under an
            // outer title that also has nested titles are skipped.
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
                    k++;
                    // The ID counter is threaded through every call, so row IDs stay unique and
                    // ordered across all titles of one discipline.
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
            // Row IDs start at 1 for each discipline and are distinguished by the "ZY_" parent
            // prefix. Only title elements are read; other children of sssitem are ignored.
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
        /// 加载已标价工程量清单XML（tbwj\1\gclqd.xml）
        /// </summary>
        private void Show_gclqd(string tag)
        {
        }

        private void gclqd_xmmc()
        {
        }

        private void gclqd_dwxm(string id)
        {
        }

        private void gclqd_zyxm(string id)
        {
        }

        private void gclqd_gcxmhz()
        {
        }

        private void gclqd_tbsm()
        {
        }
    }
}
