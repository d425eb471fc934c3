/*
 * Checks the update check that Main1Form makes while loading, against a local Portal that offers a
 * given version. LoadMain points upgradeUrl at the portal and signs in. It then runs a timer that
 * passes any modal ProgressForm to the test's callback and closes OIForm. A newer build must
 * download and unpack the package. The same version must show no update window.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace tenderFileEdit.Tests
{
    public class UpdateTests
    {
        private static readonly Version Own = typeof(Main1Form).Assembly.GetName().Version;

        /// <summary>Loads the main window while the portal offers the version: act answers the update window, 操作指引 is closed.</summary>
        private static void LoadMain(Ui ui, Version offered, Action<ProgressForm> act)
        {
            // ToString(3) gives Major.Minor.Build only; for an own version of 1.2.3, the first
            // test offers "1.2.4".
            using (Portal portal = new Portal(offered.ToString(3)))
            {
                DBconstants.upgradeUrl = portal.Url + "/upgrade";
                TestEnv.SignIn("acct-update");
                // Without this, Ui would close the ProgressForm before act could click it.
                ui.CloseOwnDialogs = false;
                Timer timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    // The clicks in act can show a modal message box whose loop would fire this
                    // tick again; stopping first prevents re-entry.
                    timer.Stop();
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Visible && x.Modal).ToList())
                    {
                        if (f is ProgressForm update)
                        {
                            act(update);
                        }
                        else if (f is OIForm)
                        {
                            f.Close();
                        }
                    }
                    timer.Start();
                };
                timer.Start();
                try
                {
                    // The windows open modally during the form's load, so the timer handles them
                    // inside this call.
                    TestEnv.OpenMain();
                }
                finally
                {
                    timer.Stop();
                    DBconstants.upgradeUrl = "";
                }
            }
        }

        [Fact]
        public void ANewerVersionOpensTheUpdateWhichDownloadsAndUnpacksIt()
        {
            Ui.Run(ui =>
            {
                string temp = Path.Combine(TestEnv.Dir, "autoupload", "temp");
                // Clearing the folder means update.txt can only come from this run's unpacking.
                if (Directory.Exists(temp))
                {
                    Directory.Delete(temp, true);
                }
                LoadMain(ui, new Version(Own.Major, Own.Minor, Own.Build + 1), update =>
                {
                    Priv.Click(update, "btn_dowdload");
                    Priv.Click(update, "button1");
                });

                Assert.Equal("更新完成。", ui.Messages.Single());
                Assert.StartsWith("Stand-in update package", File.ReadAllText(Path.Combine(temp, "update.txt")));
                Assert.False(File.Exists(Path.Combine(temp, "upload.zip")));
            });
        }

        [Fact]
        public void TheSameVersionOpensNothing()
        {
            Ui.Run(ui =>
            {
                bool opened = false;
                LoadMain(ui, Own, update =>
                {
                    opened = true;
                    update.Close();
                });
                // This stays false only if no ProgressForm showed during the load.
                Assert.False(opened);
            });
        }
    }
}
