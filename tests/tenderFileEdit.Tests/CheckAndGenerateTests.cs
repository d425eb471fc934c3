/*
 * Exercises the pre-submission check and the generation of the encrypted bid file through the main
 * form's buttons. The check test fills the tender letter through toubiaohanChangeJs, imports one
 * document, clicks 检查 and reads the shown CheckForm's progress bar, failure count and rows. The
 * generation tests click 生成: for the demo account they decrypt the written .gtbwj and compare it
 * with the .gbjwj and with the files of the project's tbwj folder. For another account they follow
 * the messages and tab switches that stop generation while data is missing.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace tenderFileEdit.Tests
{
    /// <summary>检查 (CheckForm) and 生成 (the encrypted bid file).</summary>
    public class CheckAndGenerateTests
    {
        /// <summary>
        /// Gives a '/' path, so the length of tbwj below can be cut from each file path to leave
        /// the names that the zip entries use.
        /// </summary>
        private static string Local(string path)
        {
            return path.Replace('\\', '/');
        }

        [Fact]
        public void CheckCountsEachFailureAndShowsTheMarks()
        {
            Ui.Run(ui =>
            {
                Main1Form main = TestEnv.NewMain(ui, "acct-check");
                // xmbh left blank; 其他资料 imported, 资格审查资料 not.
                main.toubiaohanChangeJs("zbdw{split:}甲{split}xmmc{split:}乙{split}xmbh{split:}{split}TBBJ{split:}100{split}gq{split:}30");
                string doc = Path.Combine(TestEnv.Dir, "其他资料.txt");
                File.WriteAllText(doc, "x");
                // The 其他资料 node is selected first so that btn_imp_file1 imports the queued file
                // for it.
                Priv.Call(main, "selectTbwjTree", TestEnv.TreeNode(main, "ZHAOBIAO_N2"));
                ui.Files.Enqueue(doc);
                Priv.Click(main, "btn_imp_file1");

                Priv.Click(main, "uiSymbolButton_check");

                // The check form is the single CheckForm recorded in ui.Shown.
                CheckForm check = ui.Shown.OfType<CheckForm>().Single();
                ProgressBar bar = Priv.Get<ProgressBar>(check, "uiProcessBar1");
                // Checks run: bill 1 + letter 10 (5 values, 5 machine codes) + documents 2 + key
                // index entries 2; failed: no bill, xmbh, 资格审查资料, both key index entries.
                Assert.Equal(15, bar.Maximum);
                // Value counts the passed checks: 15 run minus the 5 failed ones listed above
                // leaves 10; uiLabel4 shows the 5 failures.
                Assert.Equal(10, bar.Value);
                Assert.Equal("5", Priv.Get<Control>(check, "uiLabel4").Text);
                ListView rows = Priv.Get<ListView>(check, "treeListView_left");
                // Trim drops the indent that a row's text gets for its depth in the tree; column 1
                // holds ✔ or ✖.
                string[] shown = rows.Items.Cast<ListViewItem>().Select(r => r.Text.Trim() + " " + r.SubItems[1].Text).ToArray();
                Assert.Equal(new[] { "工程量清单未导入 ✖", "投标函 ✖", "文件信息 ✖", "资格审查资料 未导入 ✖", "其他资料 ✔", "开标一览表 ✖", "关键项评标索引表 ✖", "资格评审 ✖", "技术评审 ✖" }, shown);
            });
        }

        [Fact]
        public void GenerateForTheDemoAccountWritesBothFilesThatDecryptToTheBid()
        {
            Ui.Run(ui =>
            {
                Main1Form main = TestEnv.NewMain(ui, "DemoTest123");
                string tbwj = Local(TestEnv.WorkDir(main)) + "tbwj/";
                string outDir = Path.Combine(Path.GetTempPath(), "bid-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(outDir);
                // The queued path is the save target; the .gbjwj is expected beside it with the
                // same base name.
                ui.Files.Enqueue(Path.Combine(outDir, "BD2026001.gtbwj"));

                Priv.Click(main, "uiSymbolButton_sc");

                // Assert.Single: the completion notice is the only message raised.
                Assert.StartsWith("加密完成。", Assert.Single(ui.Messages));
                XElement bid = XElement.Load(Path.Combine(outDir, "BD2026001.gtbwj"));
                XElement plain = XElement.Load(Path.Combine(outDir, "BD2026001.gbjwj"));
                string key = (string)bid.Element("encryptioncipher");
                string cipher = (string)bid.Element("fileContent");
                StringBuilder base64 = new StringBuilder();
                using (Aes aes = Aes.Create())
                {
                    // The UTF-8 bytes of the key text fill the start of a 32-byte AES key and the
                    // rest stays zero; a key longer than 32 bytes would make CopyTo throw.
                    byte[] k = new byte[32];
                    Encoding.UTF8.GetBytes(key).CopyTo(k, 0);
                    aes.Key = k;
                    aes.Mode = CipherMode.ECB;
                    aes.Padding = PaddingMode.PKCS7;
                    // The cipher text is cut every 1048 characters, and each piece is
                    // Base64-decoded and decrypted on its own; a full piece must decode to whole
                    // 16-byte blocks, e.g. 1048 characters ending in == give 784 bytes, 49 blocks.
                    for (int i = 0; i < cipher.Length; i += 1048)
                    {
                        byte[] piece = Convert.FromBase64String(cipher.Substring(i, Math.Min(1048, cipher.Length - i)));
                        base64.Append(Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(piece, 0, piece.Length)));
                    }
                }
                // The decrypted pieces joined in order must equal the .gbjwj's fileContent, which
                // is then read as the Base64 of a zip.
                Assert.Equal((string)plain.Element("fileContent"), base64.ToString());
                using (ZipFile zip = new ZipFile(new MemoryStream(Convert.FromBase64String(base64.ToString()))))
                {
                    string[] files = zip.Cast<ZipEntry>().Where(e => e.IsFile).Select(e => e.Name).OrderBy(n => n).ToArray();
                    // The zip's file entries must match the files under tbwj, as paths relative to
                    // it, both lists sorted the same way.
                    Assert.Equal(Directory.GetFiles(tbwj, "*", SearchOption.AllDirectories).Select(f => f.Substring(tbwj.Length)).OrderBy(n => n), files);
                    foreach (ZipEntry e in zip.Cast<ZipEntry>().Where(e => e.IsFile))
                    {
                        using (StreamReader r = new StreamReader(zip.GetInputStream(e)))
                        {
                            // Each entry's text must equal the text of the file on disk.
                            Assert.Equal(File.ReadAllText(tbwj + e.Name), r.ReadToEnd());
                        }
                    }
                }
            });
        }

        [Fact]
        public void GenerateForAnotherAccountNeedsEveryLetterValueButTheMachineCodes()
        {
            Ui.Run(ui =>
            {
                Main1Form main = TestEnv.NewMain(ui, "acct-sc");
                main.toubiaohanChangeJs("zbdw{split:}甲{split}xmmc{split:}乙{split}xmbh{split:}丙{split}TBBJ{split:}{split}gq{split:}30");
                Priv.Click(main, "uiSymbolButton_sc");
                // An empty TBBJ stops generation with this message and switches to tabPage9, the
                // letter's tab.
                Assert.Equal("《投标函》还未填写完成，请填写完再执行加密文件!", Assert.Single(ui.Messages));
                TabControl tabs = Priv.Get<TabControl>(main, "uiTabControl_main");
                Assert.Same(Priv.Get(main, "tabPage9"), tabs.SelectedTab);

                // Machine codes that Mono cannot read (cpu, disk, mainboard) stay blank and do
                // not stop it; the missing bill does.
                main.toubiaohanChangeJs("zbdw{split:}甲{split}xmmc{split:}乙{split}xmbh{split:}丙{split}TBBJ{split:}100{split}gq{split:}30");
                Priv.Click(main, "uiSymbolButton_sc");
                // Last, since the first message stays in ui.Messages; the blank machine codes
                // pass, the missing bill now stops generation and tabPage10 is shown.
                Assert.Equal("请导入工程量清单", ui.Messages.Last());
                Assert.Same(Priv.Get(main, "tabPage10"), tabs.SelectedTab);
            });
        }
    }
}
