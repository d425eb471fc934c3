/*
 * Checks that showing the main window brings up a guide form it owns, and that showing goes on
 * once that guide is closed. A 50 ms timer looks for a visible guide, asserts its owner, stops
 * itself and clicks button1. After that, the 操作指引 menu item must show exactly one guide again.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace tenderFileEdit.Tests
{
    public class GuideTests
    {
        [Fact]
        public void LoadingTheMainWindowShowsTheGuideAndGoesOnOnceItIsClosed()
        {
            Ui.Run(ui =>
            {
                TestEnv.SignIn("acct-guide");
                // This stays off until the guide is handled, so the timer below is what closes it.
                ui.CloseOwnDialogs = false;
                Main1Form main = new Main1Form();
                OIForm guide = null;
                Timer timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    guide = Application.OpenForms.OfType<OIForm>().FirstOrDefault(f => f.Visible);
                    if (guide != null)
                    {
                        timer.Stop();
                        Assert.Same(main, guide.Owner);
                        Priv.Click(guide, "button1");
                    }
                };
                timer.Start();
                main.Show();

                Assert.False(guide.Visible);
                Assert.True(main.Visible);
                Assert.StartsWith(DBconstants.TITLE + "V", main.Text);

                ui.CloseOwnDialogs = true;
                ui.Shown.Clear();
                Priv.Click(main, "操作指引ToolStripMenuItem");
                Assert.IsType<OIForm>(Assert.Single(ui.Shown));
            });
        }
    }
}
