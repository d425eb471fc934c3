/*
 * Drives the main form through importing the priced bill of quantities and checks what each view
 * shows. Each test runs inside Ui.Run, opens a project for its own account, queues the bill's path
 * on ui.Files and clicks the import button. The helpers then click a node of the 投标文件组成 tree,
 * select a tab and call its Click handler by name, and read the main grid back as strings. The
 * second test imports again under another name, saves, reopens the project in a new form and reads
 * the recorded file name.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace tenderFileEdit.Tests
{
    /// <summary>The priced bill of quantities XML (tests/data/gclqd.xml).</summary>
    public class BillXmlTests
    {
        static readonly string Bill = Path.Combine(TestEnv.Data, "gclqd.xml");

        /// <summary>
        /// Creates the project for the given account, then queues the bill path ahead of the import
        /// click that takes it; the returned form already holds the imported bill.
        /// </summary>
        static Main1Form ProjectWithBill(Ui ui, string account)
        {
            Main1Form main = TestEnv.NewMain(ui, account);
            ui.Files.Enqueue(Bill);
            Priv.Click(main, "btn_dr_gclqd_xml");
            return main;
        }

        /// <summary>
        /// Depth-first, pre-order search: a node is tested before its children, and the first node
        /// whose Tag converts to the given text is returned; null comes back when nothing matches.
        /// </summary>
        static TreeNode Node(TreeNodeCollection nodes, string tag)
        {
            foreach (TreeNode n in nodes)
            {
                TreeNode found = Convert.ToString(n.Tag) == tag ? n : Node(n.Nodes, tag);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>Clicks the node in the 投标文件组成 tree as the user does.</summary>
        static void Select(Main1Form main, string tag)
        {
            TreeView tree = Priv.Get<TreeView>(main, "uiTreeView_tbwj");
            TreeNode node = Node(tree.Nodes, tag);
            // The selection is set first, so it already holds this node when the node click is
            // raised.
            tree.SelectedNode = node;
            TestEnv.ClickNode(main, "uiTreeView_tbwj", node);
        }

        /// <summary>Selects the tab and raises its Click routing; returns the main grid's rows as text.</summary>
        static string[][] Tab(Main1Form main, string text)
        {
            TabControl tabs = Priv.Get<TabControl>(main, "uiTabControl_gclqd");
            // First throws when no tab carries this text, so a renamed tab fails the test here
            // instead of reading whatever the grid last held.
            tabs.SelectedTab = tabs.TabPages.Cast<TabPage>().First(t => t.Text == text);
            // Setting SelectedTab raises no Click event, so the handler is called by name before
            // the grid is read.
            Priv.Call(main, "uiTabControl_gclqd_Click_1", tabs, EventArgs.Empty);
            return Rows(Priv.Get<DataGridView>(main, "gclqd_dataGridView"));
        }

        static string[][] Rows(DataGridView grid)
        {
            // The placeholder new row is left out; each cell becomes its Convert.ToString text, so
            // null and DBNull values read as "", as the empty cells of the 专业工程汇总 row below show.
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray()).ToArray();
        }

        [Fact]
        public void ImportedBillFillsTheTreeAndEveryTab()
        {
            Ui.Run(ui =>
            {
                Main1Form main = ProjectWithBill(ui, "acct-gclqd");
                // The import keeps a copy of the bill in the project's work folder under tbwj/1.
                Assert.True(File.Exists(TestEnv.WorkDir(main) + "tbwj/1/gclqd.xml"));

                TreeNode bill = TestEnv.TreeNode(main, "GCLQD");
                // Single: the GCLQD node has exactly one child, the project node tagged xmmc; unit
                // and profession nodes sit below it, tagged such as DW_DW01 and ZY_ZY01.
                TreeNode xm = bill.Nodes.Cast<TreeNode>().Single();
                Assert.Equal("xmmc", xm.Tag);
                Assert.Equal("示例工程项目", xm.Text);
                Assert.Equal("1号楼", Node(xm.Nodes, "DW_DW01").Text);
                Assert.Equal("建筑工程", Node(xm.Nodes, "ZY_ZY01").Text);

                Select(main, "xmmc");
                Assert.Equal(new[] { "1", "1号楼", "13320", "800", "300", "200", "1100" }, Tab(main, "工程项目汇总").Single());
                Tab(main, "投标说明");
                Assert.StartsWith("1. 本报价依据招标工程量清单编制。", Priv.Get<RichTextBox>(main, "richTextBox_gclqd").Text);

                Select(main, "DW_DW01");
                // At a unit node the grid lists that unit's professions, with the name in column
                // 1.
                Assert.Equal("建筑工程", Rows(Priv.Get<DataGridView>(main, "gclqd_dataGridView")).Single()[1]);

                Select(main, "ZY_ZY01");
                string[][] hz = Tab(main, "专业工程汇总");
                Assert.Equal(6, hz.Length);
                // Row 2 is the subtotal of the organisation measures; its empty columns read as ""
                // through Rows.
                Assert.Equal(new[] { "2.1", "其中：施工组织措施项目", "组织措施合计", "", "420", "" }, hz[2]);
                Assert.Equal(new[] { "1", "041109001001", "安全文明施工基本费", "人工费+机械费", "10", "300" }, Tab(main, "组织措施")[0]);
                Assert.Equal("计日工", Tab(main, "其他项目")[1][1]);
                Assert.Equal("3000", Tab(main, "暂列金额")[0][3]);
                Assert.Equal("幕墙工程", Tab(main, "专业工程暂估价").Single()[1]);
                Assert.Equal("载重汽车", Tab(main, "计日工")[1][1]);
                Assert.Equal("协调管理", Tab(main, "总承包服务费").Single()[3]);
                string[][] jscs = Tab(main, "技术措施");
                // 技术措施 shows a heading row and then its item, names in column 4; the item row's
                // column 10 reads 400.
                Assert.Equal(new[] { "施工技术措施", "综合脚手架" }, jscs.Select(r => r[4]));
                Assert.Equal("400", jscs[1][10]);

                // 分部分项: headings and items of both titles; a composition row takes code,
                // type, name, unit and price from its 人材机汇总 entry.
                string[][] fbfx = Tab(main, "分部分项");
                // Five rows in all, so row index 4 in the click below is the last of them.
                Assert.Equal(new[] { "1", "8", "10", "1", "8" }, fbfx.Select(r => r[2]));
                DataGridView grid = Priv.Get<DataGridView>(main, "gclqd_dataGridView");
                // The arguments are column 4, row 4. The click fills the sub grid with that row's
                // composition; each amount is quantity times price: 10.15 × 450 = 4567.5 and 0.8 ×
                // 15.5 = 12.4.
                Priv.Call(main, "gclqd_dataGridView_CellClick", grid, new DataGridViewCellEventArgs(4, 4));
                Assert.Equal(new[]
                {
                    new[] { "1", "80210105", "11", "商品混凝土", "m3", "10.15", "450", "4567.5", "0", "0" },
                    new[] { "2", "99050503", "12", "混凝土振捣器", "台班", "0.8", "15.5", "12.4", "0", "0" },
                }, Rows(Priv.Get<DataGridView>(main, "gclqd_sub_dataGridView")));
            });
        }

        [Fact]
        public void SecondImportReplacesTheFirstBill()
        {
            Ui.Run(ui =>
            {
                Main1Form main = ProjectWithBill(ui, "acct-gclqd2");
                // tbwj\上传文件.xml records the imported file's name, an '&' in it as it is.
                string named = Path.Combine(Path.GetTempPath(), "清单&报价.xml");
                // The same content is imported a second time under the new name; true overwrites a
                // copy left behind by an earlier run.
                File.Copy(Bill, named, true);
                ui.Files.Enqueue(named);
                Priv.Click(main, "btn_dr_gclqd_xml");

                TreeNode xm = TestEnv.TreeNode(main, "GCLQD").Nodes.Cast<TreeNode>().Single();
                // After the second import the project still has one unit holding one profession,
                // and the list behind the tree holds one ZY entry: the bill is replaced, not
                // appended.
                Assert.Single(xm.Nodes.Cast<TreeNode>().Single().Nodes);
                Assert.Single(Priv.Get<IList>(main, "dwgcxxbList").Cast<Dwgcxxb>(), d => d.Lx == "ZY");
                Select(main, "ZY_ZY01");
                // The row counts match the first import: five 分部分项 rows and two 计日工 rows.
                Assert.Equal(5, Tab(main, "分部分项").Length);
                Assert.Equal(2, Tab(main, "计日工").Length);

                Priv.Click(main, "uiSymbolButton_save_file");
                // The saved project file is opened in a new form, so gclqdFileName there comes
                // from what was written to disk rather than from the first form's fields.
                Main1Form reopened = TestEnv.OpenMain();
                ui.Files.Enqueue(Path.Combine(TestEnv.Dir, "project", "acct-gclqd2", "BD2026001.可编辑投标文件"));
                Priv.Click(reopened, "uiSymbolButton_open_file");
                // The '&' comes back exactly as written, not as an escaped entity.
                Assert.Equal("清单&报价.xml", Priv.Get<string>(reopened, "gclqdFileName"));
            });
        }
    }
}
