/*
 * Builds a completed-check report once, from the constructor. Init runs several checks over the
 * passed lists and over files under temppath. It adds one top-level row per check to
 * treeListView_left, each with a ✔ or ✖ subitem, and, for one review and project type, fills
 * treeListView1 with unit-project rows. The fields count and errCount accumulate across all checks
 * and are read at the end of Init to set the progress bar and failure label. iserr is shared by
 * several sections and by checkXmxx, so the sections that use it reset it first.
 */
using Sunny.UI;
using System.Collections.Generic;
using System.Windows.Forms;

namespace tenderFileEdit
{
    public partial class CheckForm : Form
    {
        /// <summary>
        /// Number of individual checks run; it becomes the progress bar maximum.
        /// </summary>
        int count = 0;
        /// <summary>
        /// Number of failed checks. In Init each increment follows a count increment for the same
        /// check, so errCount never exceeds count there.
        /// </summary>
        int errCount = 0;
        /// <summary>
        /// Shared ✔ subitem, attached to every passing row rather than built per row.
        /// </summary>
        ListViewItem.ListViewSubItem sitem_right = new ListViewItem.ListViewSubItem();
        ListViewItem.ListViewSubItem sitem_err = new ListViewItem.ListViewSubItem();
        /// <summary>
        /// Failure flag for the current section; when it is set, the section's parent row gets ✖
        /// and is expanded.
        /// </summary>
        bool iserr = false;
        public CheckForm(string temppath, Xmxx xmxx, List<Tbwjzc> tbwjzcList, List<Dwgcxxb> dwgcxxbList, List<Bjxmlcps> bjxmlcpsList, List<TbTbh> tbTbhList, List<Bjxmlc> bjxmlcList, List<TbCgqd> tbCgqdList, bool isGCLQDXML)
        {
            InitializeComponent();
            Init(temppath, xmxx, tbwjzcList, dwgcxxbList, bjxmlcpsList, tbTbhList, bjxmlcList, tbCgqdList, isGCLQDXML);
        }
        private void Init(string temppath, Xmxx xmxx, List<Tbwjzc> tbwjzcList, List<Dwgcxxb> dwgcxxbList, List<Bjxmlcps> bjxmlcpsList, List<TbTbh> tbTbhList, List<Bjxmlc> bjxmlcList, List<TbCgqd> tbCgqdList, bool isGCLQDXML)
        {
            // Placeholder only; every section assigns a new item to tItem before adding it.
            TreeListViewItem tItem = new TreeListViewItem();

            //工程量清单规范性/算术性检查  (评标办法的评审办法类型为“资格审查办法（非试点）”且项目分类为“建筑安装工程相关的”)
            #region 工程量清单规范性/算术性检查
            if (xmxx.ReviewType == "2" && xmxx.ProjectTypeCode == "2" && isGCLQDXML)
            {
                // Two top-level groups, each with its own 整体工程 node, receive the same unit-project
                // rows.
                TreeListViewItem tItemFather1 = new TreeListViewItem();
                tItemFather1.Text = "工程量清单规范性检查";
                tItemFather1.ImageIndex = 1;

                TreeListViewItem tItemFather2 = new TreeListViewItem();
                tItemFather2.Text = "工程量清单算术性检查";
                tItemFather2.ImageIndex = 1;

                TreeListViewItem tItemFather3 = new TreeListViewItem();
                tItemFather3.Text = "整体工程";
                tItemFather3.ImageIndex = 1;

                TreeListViewItem tItemFather4 = new TreeListViewItem();
                tItemFather4.Text = "整体工程";
                tItemFather4.ImageIndex = 1;

                foreach (Dwgcxxb dwgcxx in dwgcxxbList)
                {
                    tItem = new TreeListViewItem()
                    {
                        Text = dwgcxx.Xh + dwgcxx.Mc,
                        ImageIndex = 1
                    };
                    tItemFather3.Items.Add(tItem);
                    // A second item with the same text is built so each branch holds its own node.
                    tItemFather4.Items.Add(new TreeListViewItem() { Text = tItem.Text, ImageIndex = 1 });
                }
                tItemFather1.Items.Add(tItemFather3);
                tItemFather2.Items.Add(tItemFather4);
                treeListView1.Items.Add(tItemFather1);
                treeListView1.Items.Add(tItemFather2);
                treeListView1.ExpandAll();
                // The whole section counts as one check, failing only when gclqd.xml is missing
                // under temppath\tbwj\1.
                count++;
                if (!System.IO.File.Exists(temppath + @"\tbwj\1\gclqd.xml"))
                {
                    TreeListViewItem tItemKL = new TreeListViewItem();
                    tItemKL.Text = "工程量清单未导入";
                    tItemKL.ImageIndex = 1;
                    tItemKL.SubItems.Add(sitem_err);
                    treeListView_left.Items.Add(tItemKL);
                    errCount += 1;
                }
            }
            #endregion

            // Styles the two shared marks used by the rows below.
            sitem_right.Text = "✔";
            sitem_right.Font = new System.Drawing.Font(treeListView1.Font.FontFamily, 16.0F, System.Drawing.FontStyle.Bold);
            sitem_right.ForeColor = System.Drawing.Color.DarkGreen;
            sitem_err.Text = "✖";
            sitem_err.Font = new System.Drawing.Font(treeListView1.Font.FontFamily, 16.0F, System.Drawing.FontStyle.Bold);
            sitem_err.ForeColor = System.Drawing.Color.Red;

            //投标函检查
            #region 投标函检查
            iserr = false;
            tItem = new TreeListViewItem();
            tItem.Text = "投标函";
            tItem.ImageIndex = 1;
            foreach (TbTbh tbh in tbTbhList)
            {
                // Every row is counted, including the mac, cpu, disk, mainboard and ip rows that
                // the next test skips. For example, five rows with two such codes add 5 to count
                // but at most 3 failures.
                count++;
                //跳过认证码不校验
                if (tbh.Code != "mac" && tbh.Code != "cpu" && tbh.Code != "disk" && tbh.Code != "mainboard" && tbh.Code != "ip")
                {
                    // Null or empty input is a failure; this section gets no child rows, only its
                    // overall mark.
                    if (tbh.InputValue == null || tbh.InputValue.Length == 0)
                    {
                        iserr = true;
                        errCount += 1;
                    }
                }
            }
            tItem.SubItems.Add(iserr ? sitem_err : sitem_right);
            if (iserr)
            {
                tItem.ExpandAll();
            }
            treeListView_left.Items.Add(tItem);
            #endregion

            //文件信息检查
            #region 文件信息检查
            iserr = false;
            tItem = new TreeListViewItem();
            tItem.Text = "文件信息";
            tItem.ImageIndex = 1;
            foreach (Tbwjzc tbwjzc in tbwjzcList)
            {
                count++;
                // Each registered file must exist under temppath\file; a missing one gets a 未导入
                // child row with ✖ and makes the section expand.
                if (!System.IO.File.Exists(temppath + @"\file\" + tbwjzc.FilePath))
                {
                    TreeListViewItem item = new TreeListViewItem()
                    {
                        Text = tbwjzc.FileName + " 未导入",
                        ImageIndex = 1
                    };
                    item.SubItems.Add(sitem_err);
                    tItem.Items.Add(item);
                    iserr = true;
                    errCount += 1;
                }
                else
                {
                    TreeListViewItem item = new TreeListViewItem()
                    {
                        Text = tbwjzc.FileName,
                        ImageIndex = 1
                    };
                    item.SubItems.Add(sitem_right);
                    tItem.Items.Add(item);
                }
            }
            // The parent mark is ✖ if any file in the list was missing.
            tItem.SubItems.Add(iserr ? sitem_err : sitem_right);
            if (iserr)
            {
                tItem.ExpandAll();
            }
            treeListView_left.Items.Add(tItem);
            #endregion

            //开标一览表检查
            #region 开标一览表检查
            bool iserr4 = false;
            TreeListViewItem tItem4 = new TreeListViewItem();
            tItem4.Text = "开标一览表";
            tItem4.ImageIndex = 1;
            foreach (TbCgqd tbhcgqd in tbCgqdList)
            {
                // Only rows with TenderModifyCode "1" need input. This section sets its own flag
                // and adds nothing to count or errCount, so it affects only its own mark.
                if (tbhcgqd.TenderModifyCode == "1")
                {
                    if (tbhcgqd.InputValue == null || tbhcgqd.InputValue == "")
                    {
                        iserr4 = true;
                    }
                }
            }
            tItem4.SubItems.Add(iserr4 ? sitem_err : sitem_right);
            treeListView_left.Items.Add(tItem4);
            #endregion

            //关键项评标索引表检查
            #region 关键项评标索引表检查
            TreeListViewItem tItem2 = new TreeListViewItem();
            tItem2.Text = "关键项评标索引表";
            tItem2.ImageIndex = 1;
            bool iserr2 = false;
            iserr = false;
            foreach (Bjxmlc bjxmlc in bjxmlcList)
            {
                iserr2 = false;
                // Only nodes with EvalContent "1" are listed and counted.
                if (bjxmlc.EvalContent == "1")
                {
                    count++;
                    foreach (Bjxmlcps bjxmlcps in bjxmlcpsList)
                    {
                        // Matches this node's rows by SectionflowId, and only an exact empty Value
                        // fails. The break keeps one failing node to a single error.
                        if (bjxmlcps.SectionflowId == bjxmlc.Id && bjxmlcps.Value == "")
                        {
                            iserr2 = true;
                            iserr = true;
                            errCount += 1;
                            break;
                        }
                    }
                    TreeListViewItem item = new TreeListViewItem()
                    {
                        Text = bjxmlc.NodeName,
                        ImageIndex = 1
                    };
                    item.SubItems.Add(iserr2 ? sitem_err : sitem_right);
                    tItem2.Items.Add(item);
                }
            }
            // The section mark is ✖ if any listed node failed, while each child row carries its
            // own mark through iserr2.
            tItem2.SubItems.Add(iserr ? sitem_err : sitem_right);
            if (iserr)
            {
                tItem2.ExpandAll();
            }
            treeListView_left.Items.Add(tItem2);
            #endregion

            // Example: 12 checks with 3 failures set the bar to 9 of 12 and the label to 3.
            uiProcessBar1.Maximum = count;
            uiProcessBar1.Value = count - errCount;   //完成
            uiLabel4.Text = errCount + "";   //失败
        }
        /// <summary>
        /// Adds one row under sitem_xmxx for a required value: ✖ with 不能为空 when the value is null
        /// or empty, otherwise ✔. The passed ssitem is replaced in both branches, so its incoming
        /// value is not used. iserr is only set, never cleared, so a caller resets it for each
        /// group.
        /// </summary>
        private void checkXmxx(string name, string checkVal, TreeListViewItem ssitem, TreeListViewItem sitem_xmxx)
        {
            ///基本信息检查
            count++;
            if (checkVal == null || checkVal.Length == 0)
            {
                ssitem = new TreeListViewItem()
                {
                    Text = name + "不能为空",
                    ImageIndex = 1
                };
                ssitem.SubItems.Add(sitem_err);
                errCount += 1;
                iserr = true;
            }
            else
            {
                ssitem = new TreeListViewItem()
                {
                    Text = name,
                    ImageIndex = 1
                };
                ssitem.SubItems.Add(sitem_right);
            }
            sitem_xmxx.Items.Add(ssitem);
        }

        private void Gcqlqd()
        {
        }
    }
}
