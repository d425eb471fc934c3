using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace tenderFileEdit.Tests
{
    /// <summary>
    /// The state that signing in leaves, the sample tender file, and a project made from it.
    /// </summary>
    public static class TestEnv
    {
        public static readonly string Dir = BaseDirectory();
        public static readonly string Data = Path.Combine(Dir, "data");

        /// <summary>
        /// The program builds paths as BaseDirectory + "temp\\", as the exe's BaseDirectory ends with a
        /// separator; the test domain's does not under Mono, so it is given one.
        /// </summary>
        static string BaseDirectory()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            if (!dir.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                object setup = typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(AppDomain.CurrentDomain);
                setup.GetType().GetField("application_base", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(setup, dir + Path.DirectorySeparatorChar);
            }
            return AppDomain.CurrentDomain.BaseDirectory;
        }

        /// <summary>Sets what LoginForm sets after a sign-in and gives the account an empty projects folder.</summary>
        public static string SignIn(string account)
        {
            DBconstants.account = account;
            DBconstants.userId = "U-" + account;
            DBconstants.memberCode = "M-" + account;
            DBconstants.loginId = "L-" + account;
            DBconstants.LOGINBEAN = new Login { code = 200, data = new Data { user = new User { userId = DBconstants.userId } } };
            string projects = Path.Combine(Dir, "project", account);
            if (Directory.Exists(projects))
            {
                Directory.Delete(projects, true);
            }
            Directory.CreateDirectory(projects);
            return projects;
        }

        /// <summary>
        /// Writes a tender file (.gzbwj) made from tests/data/tender the way the tendering platform
        /// does: the zipped folder, Base64, cut into 768-character segments, each AES-encrypted.
        /// </summary>
        public static string MakeTenderFile(string folder = null, string timestamp = "1765600000000")
        {
            string work = Path.Combine(Path.GetTempPath(), "tender-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(work);
            string zip = Path.Combine(work, "zbwj.zip");
            SharpZip.PackFiles(zip, folder ?? Path.Combine(Data, "tender"));
            string base64 = Convert.ToBase64String(File.ReadAllBytes(zip));
            StringBuilder sb = new StringBuilder();
            foreach (string segment in Mystring.getStrList(base64, 768))
            {
                sb.Append(AesUtil.AESEncrypt(segment, DBconstants.xzKey));
            }
            string path = Path.Combine(work, "BD2026001.gzbwj");
            File.WriteAllText(path, "<ZbFile>\n  <zbFileContent>" + sb + "</zbFileContent>\n  <timestamp>" + timestamp + "</timestamp>\n</ZbFile>");
            return path;
        }

        /// <summary>Creates and shows Main1Form as LoginForm does after signing in.</summary>
        public static Main1Form OpenMain()
        {
            Main1Form main = new Main1Form();
            main.Show();
            return main;
        }

        /// <summary>Signs in, opens Main1Form and does 新建 with the sample tender file (picked in the file dialog).</summary>
        public static Main1Form NewMain(Ui ui, string account)
        {
            SignIn(account);
            Main1Form main = OpenMain();
            ui.Files.Enqueue(MakeTenderFile());
            Priv.Click(main, "uiSymbolButton_new_file");
            return main;
        }

        /// <summary>The working folder of the open project (temp\&lt;timestamp&gt;\).</summary>
        public static string WorkDir(Main1Form main)
        {
            return Priv.Get<string>(main, "temppath");
        }

        /// <summary>Clicks a node of one of the form's trees as the user does (the tree raises NodeMouseClick).</summary>
        public static void ClickNode(Main1Form main, string tree, TreeNode node)
        {
            Priv.Call(Priv.Get<TreeView>(main, tree), "OnNodeMouseClick", new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0));
        }

        public static TreeNode TreeNode(Main1Form main, string tag)
        {
            TreeView tree = Priv.Get<TreeView>(main, "uiTreeView_tbwj");
            return tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => Convert.ToString(n.Tag) == tag);
        }
    }
}
