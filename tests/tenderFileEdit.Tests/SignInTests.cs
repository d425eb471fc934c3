/*
 * Starts a Python portal script on a loopback port and signs in through LoginForm against it. A
 * good sign-in disposes the sign-in window, sets the account, member code and project folder, and
 * shows Main1Form. That window's exit leads to a sign-in for another account. Refused, empty and
 * unreachable sign-ins each give one message and keep the sign-in window open.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace tenderFileEdit.Tests
{
    /// <summary>Runs the portal's stand-in (stubs/portal/portal.py) on a free loopback port.</summary>
    public sealed class Portal : IDisposable
    {
        public readonly string Url;
        private readonly Process process;

        public Portal(string args = "")
        {
            // The script is found five folders above TestEnv.Dir.
            string script = Path.GetFullPath(Path.Combine(TestEnv.Dir, "../../../../../stubs/portal/portal.py"));
            // Port 0 lets the system choose the port. -u keeps output unbuffered, so the first
            // line, the chosen port, arrives at once.
            process = Process.Start(new ProcessStartInfo("python3", "-u \"" + script + "\" 0 " + args) { UseShellExecute = false, RedirectStandardOutput = true });
            Url = "http://127.0.0.1:" + process.StandardOutput.ReadLine();
        }

        public void Dispose()
        {
            // Kill, then wait, so the process is gone before the next test starts its own.
            process.Kill();
            process.WaitForExit();
        }
    }

    public class SignInTests
    {
        private static LoginForm SignIn(string account, string password)
        {
            // Single throws unless exactly one sign-in window is open.
            LoginForm login = Application.OpenForms.OfType<LoginForm>().Single();
            Priv.Get<TextBox>(login, "textBox_account").Text = account;
            Priv.Get<TextBox>(login, "textBox_password").Text = password;
            Priv.Click(login, "btn_login");
            return login;
        }

        [Fact]
        public void SigningInOpensTheMainWindowAndItsExitSignsInAnotherAccount()
        {
            using (Portal portal = new Portal())
            {
                Ui.Run(ui =>
                {
                    // LOGIN_URL is static, so each test points it at its own portal.
                    DBconstants.LOGIN_URL = portal.Url + "/login/dologin";
                    new LoginForm().Show();
                    LoginForm first = SignIn("DemoTest123", "Demo@123");

                    Assert.True(first.IsDisposed);
                    Assert.Equal("DemoTest123", DBconstants.account);
                    Assert.Equal("91610000DEMO00123X", DBconstants.memberCode);
                    Assert.True(Directory.Exists(Path.Combine(TestEnv.Dir, "project", "DemoTest123")));
                    Main1Form main = Application.OpenForms.OfType<Main1Form>().Single();
                    Assert.True(main.Visible);

                    Priv.Click(main, "uiSymbolButton_exit");
                    Assert.True(main.IsDisposed);
                    SignIn("Bidder002", "Bidder@002");
                    // loginId is expected in lower case even though the account was typed as
                    // Bidder002.
                    Assert.Equal("bidder002", DBconstants.loginId);
                    // Exiting disposed the first window, and the second sign-in opens a different
                    // Main1Form.
                    Assert.NotSame(main, Application.OpenForms.OfType<Main1Form>().Single());
                });
            }
        }

        [Fact]
        public void ARefusedOrFailedSignInKeepsTheSignInWindowOpen()
        {
            using (Portal portal = new Portal())
            {
                Ui.Run(ui =>
                {
                    // This is cleared first, so the Null check below shows that none of the failed
                    // attempts set an account.
                    DBconstants.account = null;
                    DBconstants.LOGIN_URL = portal.Url + "/login/dologin";
                    new LoginForm().Show();
                    SignIn("DemoTest123", "wrong");
                    SignIn("DemoTest123", "");
                    // A path the portal does not serve gives the connection message.
                    DBconstants.LOGIN_URL = portal.Url + "/nowhere";
                    LoginForm login = SignIn("DemoTest123", "Demo@123");

                    Assert.Equal("账号或密码错误。", ui.Messages[0]);
                    Assert.Equal("请输入账号和密码。", ui.Messages[1]);
                    Assert.StartsWith("无法连接登录服务", ui.Messages[2]);
                    Assert.True(login.Visible);
                    Assert.Null(DBconstants.account);
                    Assert.Empty(Application.OpenForms.OfType<Main1Form>());
                });
            }
        }
    }
}
