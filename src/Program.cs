/*
 * Starts the program with the login window and a message loop that no form owns. Track counts each
 * window it is given and ends the loop when the last of them closes, so control can pass from one
 * form to the next.
 */
using System;
using System.Windows.Forms;

namespace tenderFileEdit
{
    static class Program
    {
        /// <summary>
        /// 打开的窗口数，最后一个窗口关闭时程序结束
        /// </summary>
        private static int openForms = 0;

        /// <summary>
        /// 应用程序的主入口点：打开登录窗口
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            new LoginForm().Show();
            // Run() without a form keeps the loop going after LoginForm closes.
            Application.Run();
        }

        internal static void Track(Form form)
        {
            openForms++;
            form.FormClosed += (s, e) =>
            {
                if (--openForms == 0)
                {
                    Application.ExitThread();
                }
            };
        }
    }
}
