/*
 * Shows a fixed, read-only list of the editing steps in one label, with a button that closes the
 * window.
 */
using System;
using System.Windows.Forms;
namespace tenderFileEdit
{
	/// <summary>
	/// 操作指引：按主窗口的顺序列出编制投标文件的步骤
	/// </summary>
	public class OIForm : Form
	{
		public OIForm()
		{
			this.InitializeComponent();
		}
		private void button1_Click(object sender, EventArgs e)
		{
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
			this.label1 = new Label();
			this.button1 = new Button();
			base.SuspendLayout();
			this.label1.Location = new System.Drawing.Point(24, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(560, 330);
			this.label1.TabIndex = 0;
			this.label1.Text = "1. 新建：选择招标文件（*.gzbwj、*.gyswj）创建项目；或打开、双击列表中的可编辑投标文件。\r\n"
				+ "2. 投标函：逐项填写投标函中的内容。\r\n"
				+ "3. 开标一览表：填写开标一览表中可编辑的内容。\r\n"
				+ "4. 导入投标文件：按投标文件组成逐项导入pdf、word或其他文件。\r\n"
				+ "5. 关键项评标索引表：填写各评审内容所在的页码（数字和逗号）。\r\n"
				+ "6. 已标价工程量清单XML：需要时导入工程量清单XML。\r\n"
				+ "7. 生成pdf：生成加水印的pdf文件和工程量清单报表，并逐个签章。\r\n"
				+ "8. 检查：检查投标文件是否填写、导入完整。\r\n"
				+ "9. 生成：生成加密的电子投标文件（.gtbwj）和补救文件（.gbjwj）。\r\n"
				+ "10. 保存：随时保存可编辑投标文件。";
			this.button1.Location = new System.Drawing.Point(250, 360);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(100, 29);
			this.button1.TabIndex = 1;
			this.button1.Text = "关闭";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += this.button1_Click;
			base.AutoScaleDimensions = new System.Drawing.SizeF(8f, 15f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(600, 410);
			base.Controls.Add(this.button1);
			base.Controls.Add(this.label1);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "OIForm";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "操作指引";
			base.ResumeLayout(false);
		}
		private System.ComponentModel.IContainer components;
		private Label label1;
		private Button button1;
	}
}
