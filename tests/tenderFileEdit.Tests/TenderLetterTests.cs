/*
 * Drives the tender letter (投标函) through Main1Form and checks that it survives a save and a
 * reopen. After 新建 with the sample tender file, the test hands toubiaohanChangeJs the page's
 * "{split}"-joined inputs. It then expects the letter XML and tbTbhList to hold the typed entries,
 * in order, followed by this machine's mac, cpu, disk, mainboard and ip. Letter and Pair reduce
 * both sources to "code=value" strings so one sequence compares them.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace tenderFileEdit.Tests
{
    public class TenderLetterTests
    {
        [Fact]
        public void TenderLetterValuesFromThePageAreWrittenSavedAndReopened()
        {
            Ui.Run(ui =>
            {
                Main1Form main = TestEnv.NewMain(ui, "acct-tbh");
                string projects = Path.Combine(TestEnv.Dir, "project", "acct-tbh");

                // What tbh.html's getData sends: every input of the letter, '&' and '<' as typed.
                main.toubiaohanChangeJs("TBBJ{split:}900000{split}gq{split:}365{split}xmjl{split:}王&李<1>");

                string[] expected = { "TBBJ=900000", "gq=365", "xmjl=王&李<1>", "mac=" + Mystring.GetMacByNetworkInterface(), "cpu=" + Mystring.GetCPUNumber(),
                    "disk=" + Mystring.GetHardDiskNumber(), "mainboard=" + Mystring.GetBIOSSerialNumber(), "ip=" + Mystring.GetLocalIP() };
                // The load succeeds and gives back '&' and '<' only if the letter was written as
                // well-formed XML.
                XElement letter = XDocument.Load(TestEnv.WorkDir(main) + "tbwj\\投标函.xml").Root;
                Assert.Equal(expected, letter.Elements().Select(e => Pair(e.Element("code").Value, e.Element("inputValue").Value)));
                Assert.Equal(expected, Letter(main));

                Priv.Click(main, "uiSymbolButton_save_file");
                Assert.Contains("保存完成。", ui.Messages);

                Main1Form reopened = TestEnv.OpenMain();
                // The path must be queued before the click, because Ui answers a file dialog with
                // no queued path by cancelling it.
                ui.Files.Enqueue(Path.Combine(projects, "BD2026001.可编辑投标文件"));
                Priv.Click(reopened, "uiSymbolButton_open_file");
                Assert.Equal(expected, Letter(reopened));
            });
        }

        static IEnumerable<string> Letter(Main1Form main)
        {
            return Priv.Get<List<TbTbh>>(main, "tbTbhList").Select(t => Pair(t.Code, t.InputValue));
        }

        // pcInfo writes "cpu: " + the number: the XML reader drops the space.
        static string Pair(string code, string value)
        {
            return code + "=" + value.Trim();
        }
    }
}
