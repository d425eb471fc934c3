/*
 * Imports bid documents through the 投标文件制作 tab and checks where they end up. A PDF is copied byte
 * for byte into the working folder's file/ folder. A Word file is converted to PDF and replaces
 * the earlier import. Each entry's recorded path is read back from tbwj/上传文件.xml. Saving and
 * reopening must keep those records and switch the import button and label. A PDF named .docx must
 * fail with a message and leave the earlier import in place. Helpers build temporary folders, a
 * minimal .docx and an Explorer on PATH that records its arguments.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace tenderFileEdit.Tests
{
    /// <summary>导入 bid documents into the tender's entries (N1: pdf,doc,docx; N2: txt,zip).</summary>
    public class ImportDocumentTests
    {
        [Fact]
        public void ImportsPdfWordAndOtherFilesAndShowsThemAfterReopening()
        {
            Ui.Run(ui =>
            {
                Main1Form main = TestEnv.NewMain(ui, "acct-imp");
                // WorkDir is turned to forward slashes so the recorded file names can be appended
                // directly.
                string files = TestEnv.WorkDir(main).Replace('\\', '/') + "file/";
                string sample = Path.Combine(TestEnv.Data, "sample.pdf");

                Select(main, "ZHAOBIAO_N1");
                Import(ui, main, sample);
                string pdf = Recorded(main, "N1");
                // The recorded name is relative to file/, and the stored copy must equal the
                // source byte for byte.
                Assert.Equal(File.ReadAllBytes(sample), File.ReadAllBytes(files + pdf));

                // A Word file is converted to PDF and takes the place of the earlier import.
                Import(ui, main, WordFile());
                Assert.Equal("word文档转换成功。", ui.Messages.Last());
                string converted = Recorded(main, "N1");
                Assert.EndsWith(".pdf", converted);
                // The earlier PDF's file is removed when the converted file takes its place.
                Assert.False(File.Exists(files + pdf));
                Assert.StartsWith("%PDF", File.ReadAllText(files + converted));

                Select(main, "ZHAOBIAO_N2");
                string txt = Path.Combine(Temp(), "说明.txt");
                File.WriteAllText(txt, "其他资料");
                Import(ui, main, txt);
                string other = Recorded(main, "N2");
                Assert.EndsWith(".txt", other);
                // The link's Tag holds the full path of the imported file, so it ends with the
                // recorded name.
                Assert.EndsWith(other, (string)Priv.Get<LinkLabel>(main, "linkLabel_open_file_path").Tag);

                Priv.Click(main, "uiSymbolButton_save_file");
                Main1Form again = TestEnv.OpenMain();
                // The reopened window is given the project zip that the first window saved to,
                // read from its edtFileZip field.
                ui.Files.Enqueue(Priv.Get<string>(main, "edtFileZip"));
                Priv.Click(again, "uiSymbolButton_open_file");

                Assert.Equal(converted, Recorded(again, "N1"));
                Select(again, "ZHAOBIAO_N1");
                // With a file recorded for N1, the reopened page shows btn_imp_file and hides
                // btn_imp_file1.
                Assert.True(Priv.Get<Control>(again, "btn_imp_file").Visible);
                Assert.False(Priv.Get<Control>(again, "btn_imp_file1").Visible);

                Select(again, "ZHAOBIAO_N2");
                Assert.StartsWith("√已导入完成。", Priv.Get<Control>(again, "uiLabel_imp_file1").Text);
                LinkLabel link = Priv.Get<LinkLabel>(again, "linkLabel_open_file_path");
                Assert.True(link.Visible);
                string args = Explorer(() => Priv.Call(again, "linkLabel_open_file_path_LinkClicked", link, new LinkLabelLinkClickedEventArgs(link.Links[0])));
                // Mono passes the argument on as a shell would: the code's backslashes are dropped.
                Assert.Equal("/select," + ((string)link.Tag).Replace("\\", ""), args);
            });
        }

        [Fact]
        public void AFailedWordConversionIsReportedAndLeavesTheEntryAsItWas()
        {
            Ui.Run(ui =>
            {
                Main1Form main = TestEnv.NewMain(ui, "acct-imp-bad");
                string files = TestEnv.WorkDir(main).Replace('\\', '/') + "file/";
                Select(main, "ZHAOBIAO_N1");
                Import(ui, main, Path.Combine(TestEnv.Data, "sample.pdf"));
                string pdf = Recorded(main, "N1");

                string notWord = Path.Combine(Temp(), "资格.docx");
                // This is a PDF under a .docx name, so the Word conversion is tried and fails.
                File.Copy(Path.Combine(TestEnv.Data, "sample.pdf"), notWord);
                Import(ui, main, notWord);

                Assert.Equal("word文档转换失败。", ui.Messages.Last());
                Assert.Equal(pdf, Recorded(main, "N1"));
                // Only the earlier PDF is left in file/, because the failed conversion leaves no
                // file behind.
                Assert.Equal(new[] { files + pdf }, Directory.GetFiles(files));
            });
        }

        private static string Temp()
        {
            // A fresh GUID-named folder per call keeps calls and runs from sharing files.
            string dir = Path.Combine(Path.GetTempPath(), "i7-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>Writes a minimal Word document (.docx) with one paragraph.</summary>
        private static string WordFile()
        {
            // The three parts a .docx needs at least are written as loose files and then zipped:
            // content types, package relations and the main document.
            string dir = Temp();
            Directory.CreateDirectory(dir + "/_rels");
            Directory.CreateDirectory(dir + "/word");
            File.WriteAllText(dir + "/[Content_Types].xml", "<Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/vnd.openxmlformats-officedocument.wordprocessingml.document.main+xml\"/></Types>");
            File.WriteAllText(dir + "/_rels/.rels", "<Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"r1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"word/document.xml\"/></Relationships>");
            File.WriteAllText(dir + "/word/document.xml", "<w:document xmlns:w=\"http://schemas.openxmlformats.org/wordprocessingml/2006/main\"><w:body><w:p><w:r><w:t>资格审查资料</w:t></w:r></w:p></w:body></w:document>");
            // The .docx goes into another fresh folder, so it is not inside the folder being
            // packed.
            string docx = Path.Combine(Temp(), "资格审查资料.docx");
            SharpZip.PackFiles(docx, dir);
            return docx;
        }

        /// <summary>Selects an entry in the tree on the 投标文件制作 tab as the user does.</summary>
        private static void Select(Main1Form main, string tag)
        {
            Priv.Get<TabControl>(main, "uiTabControl_main").SelectedTab = Priv.Get<TabPage>(main, "tabPage9");
            TestEnv.ClickNode(main, "uiTreeView_tbwj", TestEnv.TreeNode(main, tag));
        }

        /// <summary>Clicks the import button that shows and picks the file.</summary>
        private static void Import(Ui ui, Main1Form main, string file)
        {
            ui.Files.Enqueue(file);
            // Whichever import button is visible gets clicked, since which one shows depends on
            // whether the entry already has a file.
            Priv.Click(main, Priv.Get<Control>(main, "btn_imp_file").Visible ? "btn_imp_file" : "btn_imp_file1");
        }

        /// <summary>The file path that tbwj\上传文件.xml records for an entry.</summary>
        private static string Recorded(Main1Form main, string entry)
        {
            // First throws when no record carries the entry's zbNormId.
            return XDocument.Load(TestEnv.WorkDir(main).Replace('\\', '/') + "tbwj/上传文件.xml").Root.Elements()
                .First(x => (string)x.Element("zbNormId") == entry).Element("filePath").Value;
        }

        /// <summary>Runs the action with an Explorer on PATH that records its arguments, and returns them.</summary>
        private static string Explorer(Action action)
        {
            string bin = Temp();
            // The script writes its arguments to a temporary file and then renames it, so args
            // appears only once it is complete and the wait below never reads half a line.
            File.WriteAllText(bin + "/Explorer", "#!/bin/sh\necho \"$*\" > " + bin + "/args.tmp && mv " + bin + "/args.tmp " + bin + "/args\n");
            Process.Start("chmod", "+x " + bin + "/Explorer").WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // The folder goes first on PATH, joined with the Unix separator, so this Explorer is
            // found before any other.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                action();
            }
            finally
            {
                // PATH is restored in finally even when the action throws.
                Environment.SetEnvironmentVariable("PATH", path);
            }
            // The script may still be running after the action returns, so the test waits for its
            // output file.
            Ui.WaitFor(() => File.Exists(bin + "/args"));
            return File.ReadAllText(bin + "/args").Trim();
        }
    }
}
