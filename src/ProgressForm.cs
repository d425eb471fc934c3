using System;
using System.Diagnostics;
using System.Windows.Forms;
namespace tenderFileEdit
{
	public class ProgressForm : Form
	{
		public ProgressForm(string url0, string saveAs0, string newVer)
		{
			this.InitializeComponent();
			string text = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
			text = text.Substring(0, text.LastIndexOf('.'));
			this.label1.Text = "当前版本为：" + text + "，新版本为：" + newVer;
			this.url = url0;
			this.saveAs = saveAs0;
		}
		public bool DownloadFile(string URL, string filename, ProgressBar prog, Label label1)
		{
			float num = 0f;
			System.Net.HttpWebResponse httpWebResponse = null;
			System.IO.Stream responseStream = null;
			System.IO.Stream stream = null;
			try
			{
				System.Net.HttpWebRequest httpWebRequest = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(URL);
				httpWebResponse = (System.Net.HttpWebResponse)httpWebRequest.GetResponse();
				long num2;
				bool flag = false;
				if (prog != null && httpWebResponse.ContentLength > 0L)
				{
					num2 = httpWebResponse.ContentLength;
					flag = true;
				}
				else
				{
					num2 = 102400L;
				}
				prog.Maximum = (int)num2;
				responseStream = httpWebResponse.GetResponseStream();
				stream = new System.IO.FileStream(filename, System.IO.FileMode.Create);
				long num3 = 0L;
				byte[] array = new byte[1024];
				for (int i = responseStream.Read(array, 0, array.Length); i > 0; i = responseStream.Read(array, 0, array.Length))
				{
					if (flag)
					{
						num3 = (long)i + num3;
					}
					else if (num < 30f)
					{
						num3 = (long)(i / 100) + num3;
					}
					else if (num < 50f)
					{
						num3 = (long)(i / 200) + num3;
					}
					else if (num < 85f)
					{
						num3 = (long)(i / 300) + num3;
					}
					else if (num < 90f)
					{
						num3 = (long)(i / 400) + num3;
					}
					else if (num < 95f)
					{
						num3 = (long)(i / 600) + num3;
					}
					else if (num < 98f)
					{
						num3 = (long)(i / 1000) + num3;
					}
					else if (num >= 85f)
					{
						num3 = (long)(i / 1000000) + num3;
					}
					Application.DoEvents();
					stream.Write(array, 0, i);
					if (prog != null)
					{
						prog.Value = (int)num3;
					}
					num = (float)num3 / (float)num2 * 100f;
					label1.Text = "当前补丁下载进度:" + Math.Round(num, 2) + "%";
					Application.DoEvents();
				}
				prog.Value = prog.Maximum;
				stream.Close();
				responseStream.Close();
				return true;
			}
			catch (Exception)
			{
				MessageBox.Show("服务器链接超时，请稍后再试。");
			}
			finally
			{
				// 下载失败时也关闭文件和连接
				if (stream != null)
				{
					stream.Close();
				}
				if (responseStream != null)
				{
					responseStream.Close();
				}
				if (httpWebResponse != null)
				{
					httpWebResponse.Close();
				}
			}
			return false;
		}
		private void btn_dowdload_Click(object sender, EventArgs e)
		{
			this.btn_dowdload.Enabled = false;
			// 是否下载成功
			if (this.DownloadFile(this.url, this.saveAs, this.progressBar1, this.label1))
			{
				// 解压文件
				this.unzip();
				MessageBox.Show("更新完成。");
				Process.Start(this.dir + "autoupload/autoupload.exe");
				Process[] processesByName = Process.GetProcessesByName("投标工具");
				for (int i = 0; i < processesByName.Length; i++)
				{
					processesByName[i].Kill();
				}
			}
		}
		private void button1_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		private void unzip()
		{
			string text = this.dir + "autoupload\\temp\\upload.zip";
			string path = this.dir + "autoupload\\temp\\";
			SharpZip.UnpackFiles(text, path);
			System.IO.File.Delete(text);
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
			this.progressBar1 = new ProgressBar();
			this.label1 = new Label();
			this.btn_dowdload = new Button();
			this.button1 = new Button();
			base.SuspendLayout();
			this.progressBar1.Location = new System.Drawing.Point(16, 88);
			this.progressBar1.Margin = new Padding(4, 4, 4, 4);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(381, 29);
			this.progressBar1.TabIndex = 0;
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(17, 32);
			this.label1.Margin = new Padding(4, 0, 4, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(82, 15);
			this.label1.TabIndex = 1;
			this.label1.Text = "当前版本为";
			this.btn_dowdload.Location = new System.Drawing.Point(76, 148);
			this.btn_dowdload.Margin = new Padding(4, 4, 4, 4);
			this.btn_dowdload.Name = "btn_dowdload";
			this.btn_dowdload.Size = new System.Drawing.Size(100, 29);
			this.btn_dowdload.TabIndex = 2;
			this.btn_dowdload.Text = "下载并更新";
			this.btn_dowdload.UseVisualStyleBackColor = true;
			this.btn_dowdload.Click += this.btn_dowdload_Click;
			this.button1.Location = new System.Drawing.Point(216, 148);
			this.button1.Margin = new Padding(4, 4, 4, 4);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(100, 29);
			this.button1.TabIndex = 3;
			this.button1.Text = "取消";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += this.button1_Click;
			base.AutoScaleDimensions = new System.Drawing.SizeF(8f, 15f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(420, 202);
			base.Controls.Add(this.button1);
			base.Controls.Add(this.btn_dowdload);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.progressBar1);
			base.Margin = new Padding(4, 4, 4, 4);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "ProgressForm";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "软件有新版本";
			base.ResumeLayout(false);
			base.PerformLayout();
		}
		private string url;
		private string saveAs;
		private string dir = System.AppDomain.CurrentDomain.BaseDirectory;
		private System.ComponentModel.IContainer components;
		private ProgressBar progressBar1;
		private Label label1;
		private Button btn_dowdload;
		private Button button1;
	}
}
