/*
 * Drives Main1Form through the project life cycle, using its own account per test. A new project
 * is packed into project/<account>/BD2026001.可编辑投标文件, then opened again from the list or a file
 * dialog, deleted, saved, and closed with or without the save question. Helpers read zip entries
 * and working-folder files, end a grid edit by calling OnCellEndEdit directly, and close the modal
 * Main1Form and guide that 关闭文件 opens. Later tests check the tender-document tab, bid-opening list
 * edits, page numbers written to tbwj\评审内容页码.xml, and the next and previous buttons across the bid
 * document tree.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace tenderFileEdit.Tests
{
    /// <summary>Tender file to project; new, open, list, delete, save, close and the pages.</summary>
    public class ProjectTests
    {
        /// <summary>
        /// The project name is BD2026001 in every test, so the account folders are what keep the
        /// files apart.
        /// </summary>
        private static string ProjectFile(string account)
        {
            return Path.Combine(TestEnv.Dir, "project", account, "BD2026001.可编辑投标文件");
        }

        /// <summary>The text of an entry in a zip, or null when it is not there.</summary>
        private static string Entry(string zip, string name)
        {
            // The entry is read fully inside the using block, before the zip is closed.
            using (ZipFile z = new ZipFile(zip))
            {
                ZipEntry e = z.GetEntry(name);
                return e == null ? null : new StreamReader(z.GetInputStream(e)).ReadToEnd();
            }
        }

        private static string Work(Main1Form main, string file)
        {
            // file is appended straight to WorkDir, which therefore has to end with a separator.
            return File.ReadAllText(TestEnv.WorkDir(main) + file);
        }

        private static bool Loaded(Main1Form main)
        {
            // A project counts as loaded once the main tabs are visible and the bid label shows
            // BD2026001.
            return Priv.Get<Control>(main, "uiTabControl_main").Visible && Priv.Get<Label>(main, "uiLabel_bdbh").Text == "BD2026001";
        }

        private static void EndEdit(Main1Form main, string grid, int column, int row, string value)
        {
            DataGridView g = Priv.Get<DataGridView>(main, grid);
            g.Rows[row].Cells[column].Value = value;
            // Setting Value from code does not raise the end-edit event, so OnCellEndEdit is
            // called to run the code that writes the change.
            Priv.Call(g, "OnCellEndEdit", new DataGridViewCellEventArgs(column, row));
        }

        /// <summary>
        /// Clicks 关闭文件, which opens a fresh Main1Form modally. A Close while that form's Load
        /// still shows 操作指引 is lost, so both are closed again on each tick until they are gone.
        /// </summary>
        private static void CloseFile(Ui ui, Main1Form main)
        {
            ui.CloseOwnDialogs = false;
            Timer timer = new Timer { Interval = 100 };
            // Each tick closes every modal guide or Main1Form. ToList copies them first, since
            // closing a form changes Application.OpenForms.
            timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal && (f is OIForm || f is Main1Form)).ToList().ForEach(f => f.Close());
            timer.Start();
            // The click returns only once the modal form is closed, which is why the timer runs
            // around it.
            Priv.Click(main, "uiSymbolButton_close_file");
            timer.Stop();
            ui.CloseOwnDialogs = true;
        }

        private static Dictionary<string, string> PageNumbers(Main1Form main)
        {
            // ToDictionary throws if two entries share an evalContentId.
            return XDocument.Parse(Work(main, "tbwj\\评审内容页码.xml")).Root.Elements()
                .ToDictionary(e => e.Element("evalContentId").Value, e => e.Element("pageNo").Value);
        }

        [Fact]
        public void NewProjectPacksTheTenderFileIntoTheAccountsProject()
        {
            Ui.Run(ui =>
            {
                Main1Form main = TestEnv.NewMain(ui, "i4-new");

                string project = ProjectFile("i4-new");
                // The packed project holds the tender files under zbwj and the tbwj files, and the
                // tbwj files must equal the working copies.
                Assert.Contains("示例工程项目", Entry(project, "zbwj/项目信息.xml"));
                Assert.Equal("图纸说明：示例附件。", Entry(project, "zbwj/2/0f1e2d3c4b5a69788796a5b4c3d2e1f0.txt").Trim());
                // zbfileversion.db keeps the value it had in the tender file.
                Assert.Equal("1765600000000", Entry(project, "zbwj/zbfileversion.db"));
                Assert.Equal(Work(main, "tbwj\\采购清单.xml"), Entry(project, "tbwj/采购清单.xml"));
                Assert.True(Loaded(main));
            });
        }

        [Fact]
        public void LoadFileFillsThePages()
        {
            Ui.Run(ui =>
            {
                Main1Form main = TestEnv.NewMain(ui, "i4-load");

                // The labels and trees are filled from the tender file's project information.
                Assert.Equal("示例工程项目", Priv.Get<Label>(main, "uiLabel_xmmc").Text);
                Assert.Equal("示例招标人", Priv.Get<Label>(main, "uiLabel_zbr").Text);
                TreeView tree = Priv.Get<TreeView>(main, "uiTreeView_tbwj");
                Assert.Equal(new[] { "招标项目信息", "投标函", "开标一览表", "资格审查资料", "其他资料", "关键项评标索引表", "已标价工程量清单XML" },
                    tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                List<TbTbh> letter = Priv.Get<List<TbTbh>>(main, "tbTbhList");
                // The letter's entries come in this code order, and the first takes 示例招标人 from the
                // tender file.
                Assert.Equal(new[] { "zbdw", "xmmc", "xmbh", "TBBJ", "gq" }, letter.Select(t => t.Code));
                Assert.Equal("示例招标人", letter[0].InputValue);
                DataGridView cgqd = Priv.Get<DataGridView>(main, "cgqd_dataGridView");
                Assert.Equal(new[] { "序号", "投标人名称", "投标报价（元）", "质量标准" }, cgqd.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
                Assert.Equal(1, cgqd.Rows.Count);
                Assert.Equal("合格", cgqd.Rows[0].Cells["zlbz"].Value);
                Assert.Equal(new[] { "资格评审", "技术评审" }, Priv.Get<TabControl>(main, "uiTabControl_psnr").TabPages.Cast<TabPage>().Select(t => t.Text));
                Assert.Equal("营业执照", Priv.Get<DataGridView>(main, "uiDataGridView_psnr").Rows[0].Cells[1].Value);
            });
        }

        [Fact]
        public void ProjectListOpensByDoubleClickOrOpenAndDeletesAfterYes()
        {
            Ui.Run(ui =>
            {
                // A project is created and its window hidden, so the list opened next has a file
                // to show.
                TestEnv.NewMain(ui, "i4-list").Hide();
                string projects = Path.GetDirectoryName(ProjectFile("i4-list"));
                string older = Path.Combine(projects, "BD2025009.可编辑投标文件");
                File.Copy(ProjectFile("i4-list"), older);
                // A copy dated a day earlier sorts second, so Items[1] below is BD2025009.
                File.SetLastWriteTime(older, DateTime.Now.AddDays(-1));

                Main1Form main = TestEnv.OpenMain();
                ListView list = Priv.Get<ListView>(main, "listView_select_file");
                list.Items[1].Selected = true;
                // The list is clicked after selecting, as a user would, before the buttons are
                // used.
                Priv.Click(main, "listView_select_file");
                Priv.Click(main, "uiSymbolButton_file_del");
                // No reply is queued, and the file going away shows the question was taken as
                // confirmed.
                Assert.Equal("是否删除？", ui.Messages.Last());
                Assert.False(File.Exists(older));
                Assert.Equal(1, list.Items.Count);
                // Nothing is selected after the delete: open and delete wait for a row again.
                Assert.False(Priv.Get<Control>(main, "uiSymbolButton_file_open").Enabled);
                Assert.False(Priv.Get<Control>(main, "uiSymbolButton_file_del").Enabled);

                list.Items[0].Selected = true;
                Priv.Click(main, "listView_select_file");
                Priv.Click(main, "uiSymbolButton_file_open");
                Assert.True(Loaded(main));

                // A new window is opened from scratch to try the double-click path.
                main = TestEnv.OpenMain();
                list = Priv.Get<ListView>(main, "listView_select_file");
                list.Items[0].Selected = true;
                // OnDoubleClick is called directly to raise the list's DoubleClick event.
                Priv.Call(list, "OnDoubleClick", EventArgs.Empty);
                Assert.True(Loaded(main));
            });
        }

        [Fact]
        public void ProjectListKeepsTheProjectWhenDeleteIsNotConfirmedAndSaysWhenNothingIsSelected()
        {
            Ui.Run(ui =>
            {
                TestEnv.NewMain(ui, "i4-keep").Hide();
                Main1Form main = TestEnv.OpenMain();
                ListView list = Priv.Get<ListView>(main, "listView_select_file");

                // A double-click with no row selected only reports 你选择了0行！.
                Priv.Call(list, "OnDoubleClick", EventArgs.Empty);
                Assert.Equal("你选择了0行！", ui.Messages.Last());

                list.Items[0].Selected = true;
                Priv.Click(main, "listView_select_file");
                // No is queued for 是否删除？, so both the file and the list row stay.
                ui.Replies.Enqueue(DialogResult.No);
                Priv.Click(main, "uiSymbolButton_file_del");
                Assert.Equal("是否删除？", ui.Messages.Last());
                Assert.True(File.Exists(ProjectFile("i4-keep")));
                Assert.Equal(1, list.Items.Count);
            });
        }

        [Fact]
        public void OpenLoadsTheProjectChosenInTheFileDialog()
        {
            Ui.Run(ui =>
            {
                TestEnv.NewMain(ui, "i4-open").Hide();

                Main1Form main = TestEnv.OpenMain();
                ui.Files.Enqueue(ProjectFile("i4-open"));
                Priv.Click(main, "uiSymbolButton_open_file");

                Assert.True(Loaded(main));
                Assert.Equal("1765600000000", Work(main, "zbwj\\zbfileversion.db"));
            });
        }

        [Fact]
        public void SavePacksTheWorkingFolderBackIntoTheProject()
        {
            Ui.Run(ui =>
            {
                Main1Form main = TestEnv.NewMain(ui, "i4-save");
                EndEdit(main, "cgqd_dataGridView", Priv.Get<DataGridView>(main, "cgqd_dataGridView").Columns["tbbj"].Index, 0, "950000");
                // An edit writes only the working folder, so the project zip lacks the new price
                // until it is saved.
                Assert.DoesNotContain("950000", Entry(ProjectFile("i4-save"), "tbwj/采购清单.xml"));

                Priv.Click(main, "uiSymbolButton_save_file");

                Assert.Equal("保存完成。", ui.Messages.Last());
                Assert.Equal(Work(main, "tbwj\\采购清单.xml"), Entry(ProjectFile("i4-save"), "tbwj/采购清单.xml"));
            });
        }

        [Fact]
        public void CloseFileAndClosingTheWindowAskWhetherToSave()
        {
            Ui.Run(ui =>
            {
                Main1Form main = TestEnv.NewMain(ui, "i4-close");
                EndEdit(main, "cgqd_dataGridView", Priv.Get<DataGridView>(main, "cgqd_dataGridView").Columns["tbbj"].Index, 0, "950000");
                // No answers 是否保存？, so the edit is dropped and the project zip keeps the old
                // price.
                ui.Replies.Enqueue(DialogResult.No);
                CloseFile(ui, main);

                Assert.Equal(new[] { "是否保存？" }, ui.Messages);
                // 关闭文件 opens one fresh Main1Form, and the edited window is disposed.
                Assert.Single(ui.Shown, f => f is Main1Form);
                Assert.True(main.IsDisposed);
                Assert.DoesNotContain("950000", Entry(ProjectFile("i4-close"), "tbwj/采购清单.xml"));

                // Yes or No here would end the process (Process.Kill): only Cancel is answered,
                // and the window stays open.
                main = TestEnv.NewMain(ui, "i4-close");
                ui.Replies.Enqueue(DialogResult.Cancel);
                main.Close();
                Assert.Equal("是否保存？", ui.Messages.Last());
                Assert.False(main.IsDisposed);
                Assert.True(main.Visible);

                // 关闭 (退出) cancelled: closing the window afterwards still asks.
                ui.Replies.Enqueue(DialogResult.Cancel);
                Priv.Click(main, "uiSymbolButton_exit");
                ui.Replies.Enqueue(DialogResult.Cancel);
                main.Close();
                // There are four questions in all: the close answered No, then the window close,
                // the 退出 click and the second window close, each of those three cancelled.
                Assert.Equal(new[] { "是否保存？", "是否保存？", "是否保存？", "是否保存？" }, ui.Messages);
                Assert.True(main.Visible);
            });
        }

        [Fact]
        public void CloseFileStaysOnCancelSavesOnYesAndDoesNotAskWhenNothingChanged()
        {
            Ui.Run(ui =>
            {
                Main1Form main = TestEnv.NewMain(ui, "i4-answers");
                // Cancel keeps the window, so it stays visible and no fresh Main1Form is shown.
                ui.Replies.Enqueue(DialogResult.Cancel);
                CloseFile(ui, main);
                Assert.True(main.Visible);
                Assert.Empty(ui.Shown.OfType<Main1Form>());

                // No reply is queued this time. The expected 保存完成。 and the packed file show that
                // the close saved before going on.
                CloseFile(ui, main);
                Assert.Equal(new[] { "是否保存？", "是否保存？", "保存完成。" }, ui.Messages);
                Assert.NotNull(Entry(ProjectFile("i4-answers"), "tbwj/采购清单.xml"));
                Assert.True(main.IsDisposed);

                ui.Messages.Clear();
                main = TestEnv.NewMain(ui, "i4-answers");
                // After a save nothing has changed, so closing asks nothing and only the save's
                // 保存完成。 is recorded.
                Priv.Click(main, "uiSymbolButton_save_file");
                CloseFile(ui, main);
                Assert.Equal(new[] { "保存完成。" }, ui.Messages);
                Assert.True(main.IsDisposed);
            });
        }

        [Fact]
        public void TenderDocumentsTabListsTheDocumentsAndSavesACopy()
        {
            Ui.Run(ui =>
            {
                Main1Form main = TestEnv.NewMain(ui, "i4-zbwj");
                TreeView tree = Priv.Get<TreeView>(main, "uiTreeView_zbwj");
                Assert.Equal(new[] { "招标文件", "附件" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal("招标文件正文", tree.Nodes[0].Nodes[0].Text);
                TreeNode attachment = tree.Nodes[1].Nodes[0];
                Assert.Equal("图纸说明", attachment.Text);

                TestEnv.ClickNode(main, "uiTreeView_zbwj", attachment);
                // An attachment is shown by name with a save button, not in the browser control.
                Assert.False(Priv.Get<Control>(main, "webBrowser_zbwj").Visible);
                Assert.Equal("图纸说明.txt", Priv.Get<Label>(main, "zbwjOtherFilenameLable").Text);

                // No path queued: the dialog is cancelled and keeps the name it offered.
                Priv.Click(main, "zbwjOtherFileSaveas");
                // Among the dialogs already answered, the cancelled SaveFileDialog still holds the
                // FileName it offered.
                Assert.Equal("图纸说明.txt", Priv.Get<HashSet<Form>>(ui, "answered")
                    .Where(f => f.GetType().Name == "DialogForm").Select(f => Priv.Get(f, "owner")).OfType<SaveFileDialog>().Single().FileName);
                // A GUID in the name keeps the copy from clashing with other runs, and the copy is
                // deleted after the check.
                string copy = Path.Combine(Path.GetTempPath(), "i4-" + Guid.NewGuid().ToString("N") + ".txt");
                ui.Files.Enqueue(copy);
                Priv.Click(main, "zbwjOtherFileSaveas");
                Assert.Equal("图纸说明：示例附件。", File.ReadAllText(copy).Trim());
                File.Delete(copy);

                TestEnv.ClickNode(main, "uiTreeView_zbwj", tree.Nodes[0].Nodes[0]);
                // Selecting the tender body brings the browser control back.
                Assert.True(Priv.Get<Control>(main, "webBrowser_zbwj").Visible);
            });
        }

        [Fact]
        public void BidOpeningListEditsAreWrittenAndThereAfterReopening()
        {
            Ui.Run(ui =>
            {
                Main1Form main = TestEnv.NewMain(ui, "i4-cgqd");
                DataGridView grid = Priv.Get<DataGridView>(main, "cgqd_dataGridView");
                // The ampersand checks that the name survives the XML write and the reopening
                // unchanged.
                EndEdit(main, "cgqd_dataGridView", grid.Columns["tbrmc"].Index, 0, "甲&乙建设有限公司");
                EndEdit(main, "cgqd_dataGridView", grid.Columns["tbbj"].Index, 0, "950000");
                // Single requires exactly one item with code tbbj in the written list.
                XElement tbbj = XDocument.Parse(Work(main, "tbwj\\采购清单.xml")).Root.Elements().Single(e => e.Element("code").Value == "tbbj");
                Assert.Equal("950000", tbbj.Element("inputValue").Value);
                Priv.Click(main, "uiSymbolButton_save_file");
                // The old window is hidden so that only the reopened one is in view.
                main.Hide();

                main = TestEnv.OpenMain();
                ui.Files.Enqueue(ProjectFile("i4-cgqd"));
                Priv.Click(main, "uiSymbolButton_open_file");
                grid = Priv.Get<DataGridView>(main, "cgqd_dataGridView");
                Assert.Equal("甲&乙建设有限公司", grid.Rows[0].Cells["tbrmc"].Value);
                Assert.Equal("950000", grid.Rows[0].Cells["tbbj"].Value);
                // zlbz was not edited and keeps its loaded value 合格.
                Assert.Equal("合格", grid.Rows[0].Cells["zlbz"].Value);
            });
        }

        [Fact]
        public void PageNumbersAreWrittenToTheEvaluationIndex()
        {
            Ui.Run(ui =>
            {
                Main1Form main = TestEnv.NewMain(ui, "i4-psnr");
                // Column 3 of row 0 is C1's page-number cell. C2 is untouched and stays empty in
                // the index.
                EndEdit(main, "uiDataGridView_psnr", 3, 0, "3,12");

                Assert.Equal(new Dictionary<string, string> { { "C1", "3,12" }, { "C2", "" } }, PageNumbers(main));
                // Valid input raises no message.
                Assert.Empty(ui.Messages);
            });
        }

        [Fact]
        public void PageNumberCellTakesDigitsAndCommasOnly()
        {
            Ui.Run(ui =>
            {
                Main1Form main = TestEnv.NewMain(ui, "i4-digits");
                // The full-width comma is stored as an ASCII comma, so 5，7 becomes 5,7.
                EndEdit(main, "uiDataGridView_psnr", 3, 0, "5，7");
                Assert.Equal("5,7", PageNumbers(main)["C1"]);

                EndEdit(main, "uiDataGridView_psnr", 3, 0, "第9页");
                // Any other character is refused with one message, and both the cell and the index
                // entry are cleared, including the earlier 5,7.
                Assert.Equal(new[] { "只能输入数字和逗号" }, ui.Messages);
                Assert.Equal("", Priv.Get<DataGridView>(main, "uiDataGridView_psnr").Rows[0].Cells[3].Value);
                Assert.Equal("", PageNumbers(main)["C1"]);
            });
        }

        [Fact]
        public void NextAndPreviousStepThroughTheBidDocumentTree()
        {
            Ui.Run(ui =>
            {
                Main1Form main = TestEnv.NewMain(ui, "i4-steps");
                TreeView tree = Priv.Get<TreeView>(main, "uiTreeView_tbwj");
                TabControl psnrTabs = Priv.Get<TabControl>(main, "uiTabControl_psnr");
                // Each pair is a button and the tree tag expected selected after clicking it.
                // uiButton_next_psnr and uiButton_prev_psnr each appear twice: uiTabControl_psnr
                // has two tabs, the first click keeps PSNR selected and the second leaves it.
                var steps = new[]
                {
                    ("uiButton_next1", "toubiaohan"), ("uiButton_next_tbh", "CGQD"), ("uiButton_next_kbylb", "ZHAOBIAO_N1"),
                    ("uiButton_next_impfile1", "ZHAOBIAO_N2"), ("uiButton_next_impfile", "PSNR"), ("uiButton_next_psnr", "PSNR"),
                    ("uiButton_next_psnr", "GCLQD"), ("uiButton_prev_gclqd", "PSNR"), ("uiButton_prev_psnr", "PSNR"),
                    ("uiButton_prev_psnr", "ZHAOBIAO_N2"), ("uiButton_prev_impfile", "ZHAOBIAO_N1"), ("uiButton_prev_impfile1", "CGQD"),
                    ("uiButton_prev_kbylb", "toubiaohan"), ("uiButton_prev_tbh", "zhaobiaoxiangmuxinxi"),
                };
                foreach (var (button, tag) in steps)
                {
                    Priv.Click(main, button);
                    Assert.Equal(tag, tree.SelectedNode.Tag);
                }
                // After stepping back through both review tabs, the first tab is selected again.
                Assert.Equal(0, psnrTabs.SelectedIndex);
                Control panel = Priv.Get<Control>(main, "panel_zbxmxx");
                // Child index 0 is the front of the z-order, so panel_zbxmxx is in front after
                // returning to the first entry.
                Assert.Equal(0, panel.Parent.Controls.GetChildIndex(panel));
            });
        }
    }
}
