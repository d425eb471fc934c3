/*
 * Signs in and writes two project files into the account's project folder, with A dated a day
 * earlier. It then opens the main window and expects both files listed, the newer B first, with
 * the guide shown once.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace tenderFileEdit.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void MainFormListsTheSignedInAccountsProjects()
        {
            Ui.Run(ui =>
            {
                string projects = TestEnv.SignIn("acct-list");
                File.WriteAllText(Path.Combine(projects, "A.可编辑投标文件"), "a");
                File.WriteAllText(Path.Combine(projects, "B.可编辑投标文件"), "b");
                // Dating A a day back makes B the newer file, which is expected at the top of the
                // list.
                File.SetLastWriteTime(Path.Combine(projects, "A.可编辑投标文件"), System.DateTime.Now.AddDays(-1));

                Main1Form main = TestEnv.OpenMain();

                ListView list = Priv.Get<ListView>(main, "listView_select_file");
                Assert.Equal(2, list.Items.Count);
                Assert.EndsWith("B.可编辑投标文件", list.Items[0].SubItems[1].Text);
                Assert.Single(ui.Shown, f => f is OIForm);
            });
        }
    }
}
