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
			string ver = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
			ver = ver.Substring(0, ver.LastIndexOf('.'));
			this.label1.Text = "当前版本为：" + ver + "，新版本为：" + newVer;
			this.url = url0;
			this.saveAs = saveAs0;
		}
		public bool DownloadFile(string URL, string filename, ProgressBar prog, Label label1)
		{
			float percent = 0f;
			System.Net.HttpWebResponse httpWebResponse = null;
			System.IO.Stream responseStream = null;
			System.IO.Stream stream = null;
			try
			{
				System.Net.HttpWebRequest httpWebRequest = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(URL);
				httpWebResponse = (System.Net.HttpWebResponse)httpWebRequest.GetResponse();
				long total;
				bool lengthKnown = false;
				if (prog != null && httpWebResponse.ContentLength > 0L)
				{
					total = httpWebResponse.ContentLength;
					lengthKnown = true;
				}
				else
				{
					// With no usable Content-Length, or no progress bar, 102400 serves as a
					// nominal total for a simulated bar.
					total = 102400L;
				}
				prog.Maximum = (int)total;
				responseStream = httpWebResponse.GetResponseStream();
				stream = new System.IO.FileStream(filename, System.IO.FileMode.Create);
				long done = 0L;
				byte[] buffer = new byte[1024];
				for (int read = responseStream.Read(buffer, 0, buffer.Length); read > 0; read = responseStream.Read(buffer, 0, buffer.Length))
				{
					if (lengthKnown)
					{
						done += read;
					}
					else if (percent < 30f)
					{
						done += read / 100;
					}
					else if (percent < 50f)
					{
						done += read / 200;
					}
					else if (percent < 85f)
					{
						done += read / 300;
					}
					else if (percent < 90f)
					{
						done += read / 400;
					}
					else if (percent < 95f)
					{
						done += read / 600;
					}
					else if (percent < 98f)
					{
						done += read / 1000;
					}
					else if (percent >= 85f)
					{
						done += read / 1000000;
					}
					Application.DoEvents();
					stream.Write(buffer, 0, read);
					if (prog != null)
					{
						prog.Value = (int)done;
					}
					percent = (float)done / total * 100f;
					label1.Text = "当前补丁下载进度:" + Math.Round(percent, 2) + "%";
					Application.DoEvents();
				}
				// Fills the bar on completion, because the simulated count can stop short of the
				// maximum.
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
			string zipPath = this.dir + "autoupload\\temp\\upload.zip";
			string path = this.dir + "autoupload\\temp\\";
			SharpZip.UnpackFiles(zipPath, path);
			System.IO.File.Delete(zipPath);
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
