/*
 * Logs a user in. The click handler posts the account and password as a URL-encoded form to
 * DBconstants.LOGIN_URL and reads the JSON reply into a Login object. On success it fills the
 * static DBconstants session fields, creates the user's project folder, opens Main1Form and closes
 * itself. Both windows go through Program.Track, which keeps the message loop alive while either
 * is open.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace tenderFileEdit
{
    /// <summary>
    /// 登录窗口：账号、密码提交到DBconstants.LOGIN_URL，成功后打开主窗口
    /// </summary>
    public class LoginForm : Form
    {
        public LoginForm()
        {
            this.InitializeComponent();
            this.Text = DBconstants.TITLE + " 登录";
            Program.Track(this);
        }

        private void btn_login_Click(object sender, EventArgs e)
        {
            string account = this.textBox_account.Text.Trim();
            string password = this.textBox_password.Text;
            // Only the account is trimmed; the password is checked and sent exactly as typed.
            if (account.Length == 0 || password.Length == 0)
            {
                MessageBox.Show("请输入账号和密码。");
                return;
            }
            Login login;
            try
            {
                // EscapeDataString percent-encodes each value, so a password like "a&b=1" is sent
                // as "a%26b%3D1" and stays inside its own form field.
                string body = "account=" + Uri.EscapeDataString(account) + "&password=" + Uri.EscapeDataString(password);
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                    login = JsonConvert.DeserializeObject<Login>(client.UploadString(DBconstants.LOGIN_URL, body));
                }
            }
            catch (Exception ex)
            {
                // Any failure in the request or in parsing the reply ends up in this message and
                // leaves the form open.
                MessageBox.Show("无法连接登录服务：" + ex.Message);
                return;
            }
            // 登录成功：code为200且带回用户信息
            if (login == null || login.code != 200 || login.data == null || login.data.user == null)
            {
                MessageBox.Show(login == null ? "登录失败。" : login.message);
                return;
            }
            DBconstants.LOGINBEAN = login;
            DBconstants.account = account;
            DBconstants.userId = login.data.user.userId;
            DBconstants.memberCode = login.data.user.memberCode;
            DBconstants.loginId = login.data.user.loginId;
            // 与主窗口读取项目列表（SelectFile）的路径相同
            Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "\\project\\" + account + "\\");

            Main1Form main = new Main1Form();
            // Tracking main before this.Close keeps the open-window count above zero. The count
            // goes from 1 to 2, then back to 1 when the login form closes, so the program does not
            // exit.
            Program.Track(main);
            main.Show();
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label_account = new Label();
            this.label_password = new Label();
            this.textBox_account = new TextBox();
            this.textBox_password = new TextBox();
            this.btn_login = new Button();
            base.SuspendLayout();
            this.label_account.AutoSize = true;
            this.label_account.Location = new System.Drawing.Point(40, 40);
            this.label_account.Name = "label_account";
            this.label_account.Text = "账号：";
            this.textBox_account.Location = new System.Drawing.Point(110, 36);
            this.textBox_account.Name = "textBox_account";
            this.textBox_account.Size = new System.Drawing.Size(220, 25);
            this.textBox_account.TabIndex = 0;
            this.label_password.AutoSize = true;
            this.label_password.Location = new System.Drawing.Point(40, 90);
            this.label_password.Name = "label_password";
            this.label_password.Text = "密码：";
            this.textBox_password.Location = new System.Drawing.Point(110, 86);
            this.textBox_password.Name = "textBox_password";
            this.textBox_password.PasswordChar = '*';
            this.textBox_password.Size = new System.Drawing.Size(220, 25);
            this.textBox_password.TabIndex = 1;
            this.btn_login.Location = new System.Drawing.Point(150, 140);
            this.btn_login.Name = "btn_login";
            this.btn_login.Size = new System.Drawing.Size(100, 32);
            this.btn_login.TabIndex = 2;
            this.btn_login.Text = "登录";
            this.btn_login.UseVisualStyleBackColor = true;
            this.btn_login.Click += this.btn_login_Click;
            base.AcceptButton = this.btn_login;
            base.AutoScaleDimensions = new System.Drawing.SizeF(8f, 15f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(400, 200);
            base.Controls.Add(this.label_account);
            base.Controls.Add(this.textBox_account);
            base.Controls.Add(this.label_password);
            base.Controls.Add(this.textBox_password);
            base.Controls.Add(this.btn_login);
            base.MaximizeBox = false;
            base.Name = "LoginForm";
            base.StartPosition = FormStartPosition.CenterScreen;
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private Label label_account;
        private Label label_password;
        private TextBox textBox_account;
        private TextBox textBox_password;
        private Button btn_login;
    }
}
