using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using Xunit;

namespace tenderFileEdit.Tests
{
    /// <summary>生成pdf watermarks the imported documents and builds the bill report.</summary>
    public class GeneratePdfTests
    {
        /// <summary>新建, imports the sample bill, then imports the given file into 资格审查资料 (N1).</summary>
        private static Main1Form Prepare(Ui ui, string account, string document)
        {
            // ReportToPdf loads its templates from report\ beside the exe (Application.StartupPath),
            // which under the test host is the host's folder.
            string beside = Path.Combine(Application.StartupPath, "report");
            Directory.CreateDirectory(beside);
            foreach (string f in Directory.GetFiles(Path.Combine(TestEnv.Dir, "report")))
            {
                File.Copy(f, Path.Combine(beside, Path.GetFileName(f)), true);
            }
            Main1Form main = TestEnv.NewMain(ui, account);
            ui.Files.Enqueue(Path.Combine(TestEnv.Data, "gclqd.xml"));
            Priv.Click(main, "btn_dr_gclqd_xml");
            TestEnv.ClickNode(main, "uiTreeView_tbwj", TestEnv.TreeNode(main, "ZHAOBIAO_N1"));
            ui.Files.Enqueue(document);
            Priv.Click(main, "btn_imp_file1");
            return main;
        }

        /// <summary>生成pdf (answered OK): runs on its own thread and ends with its run-th 生成完成。</summary>
        private static void Generate(Ui ui, Main1Form main, int run)
        {
            Priv.Click(main, "uiButton_scpdf");
            Ui.WaitFor(() => ui.Messages.Count(m => m == "生成完成。") == run && Priv.Get<Button>(main, "uiButton_scpdf").Enabled, 120000);
        }

        /// <summary>The text of a PDF with all white space left out (pdftotext splits the slanted watermark).</summary>
        private static string PdfText(string path)
        {
            Process p = Process.Start(new ProcessStartInfo("pdftotext", "-raw \"" + path + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
            string text = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return Regex.Replace(text, @"\s", "");
        }

        [Fact]
        public void GeneratePdfWatermarksTheDocumentAndBuildsTheBillReport()
        {
            Ui.Run(ui =>
            {
                Main1Form main = Prepare(ui, "acct-scpdf", Path.Combine(TestEnv.Data, "sample.pdf"));
                string work = TestEnv.WorkDir(main).Replace('\\', '/');
                // 生成pdf runs on its own thread; the button is switched off and on, and the message
                // box that disables the window is shown, on the UI thread.
                Button button = Priv.Get<Button>(main, "uiButton_scpdf");
                List<int> threads = new List<int>();
                button.EnabledChanged += (s, e) => threads.Add(Thread.CurrentThread.ManagedThreadId);

                Generate(ui, main, 1);

                Assert.NotEmpty(threads);
                Assert.All(threads, t => Assert.Equal(Thread.CurrentThread.ManagedThreadId, t));
                string copy = Directory.GetFiles(Path.Combine(work, "tbwj", "N1"), "*.pdf").Single();
                Assert.Contains(Regex.Replace(File.ReadAllText(Path.Combine(TestEnv.Dir, "data", "mark.db")), @"\s", ""), PdfText(copy));
                string report = Path.Combine(work, "tbwj", "1", "gclqd.pdf");
                int reports = 4 + 21 * Priv.Get<List<Dwgcxxb>>(main, "dwgcxxbList").Count(d => d.Lx == "ZY");
                using (PdfReader reader = new PdfReader(report))
                {
                    Assert.True(reader.NumberOfPages >= reports);
                }
                Assert.Contains("表10.2.2-5投标报价封面", PdfText(report));
                TreeView tree = Priv.Get<TreeView>(main, "uiTreeView_scpdf");
                Assert.Equal(new[] { copy, report }, tree.Nodes.Cast<TreeNode>().Select(n => ((string)n.Tag).Replace('\\', '/')));

                // Generating again writes the bill report over the last one.
                Generate(ui, main, 2);
                Assert.Equal(2, tree.Nodes.Count);
            });
        }

        [Fact]
        public void GeneratePdfReportsAnUnreadablePdfAndGoesOn()
        {
            Ui.Run(ui =>
            {
                string bad = Path.Combine(Path.GetTempPath(), "broken.pdf");
                File.WriteAllText(bad, "not a pdf");
                Main1Form main = Prepare(ui, "acct-scpdf-bad", bad);
                string work = TestEnv.WorkDir(main).Replace('\\', '/');

                Generate(ui, main, 1);

                int error = ui.Messages.FindIndex(m => m.Contains("PDF header signature not found"));
                Assert.InRange(error, 0, ui.Messages.IndexOf("生成完成。") - 1);
                Assert.True(File.Exists(Path.Combine(work, "tbwj", "1", "gclqd.pdf")));
            });
        }
    }
}
