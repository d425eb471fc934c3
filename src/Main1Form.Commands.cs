/*
 * Carries out the main editing form's commands: starting a project from a tender or
 * prequalification file, opening, saving, closing, checking and generating, plus page navigation,
 * layout and progress display. A project lives as an unpacked folder (temppath), and saving packs
 * that folder into the archive at edtFileZip. isProjectChange records unsaved work, and each close
 * or exit path asks Yes/No/Cancel before dropping it. Page buttons move zbwjCurOrd up or down, and
 * goPage then selects that child of the tree's first root node. The progress helpers pass UI
 * updates to the form's thread through Invoke.
 */
using System;
using System.Windows.Forms;
using System.Xml.Linq;
using Sunny.UI;


using System.Data.Odbc;
using System.Threading;
using System.Diagnostics;

namespace tenderFileEdit
{
    public partial class Main1Form : Form 
    {
        /// <summary>
        /// Lets the user pick one .gzbwj or .gyswj file and hands it to qzzfXml. It then saves,
        /// builds the archive path "…\project\&lt;account&gt;\&lt;SectionNo&gt;.可编辑投标文件" from
        /// xmxx.SectionNo as it stands after those calls, and packs temppath into that archive.
        /// </summary>
        private void newProject( ) {


            // The filter is "description|patterns", with patterns separated by semicolons, so both
            // extensions show under one entry.
            string fl = "招标文件、预审文件（*.gzbwj,*.gyswj）|*.gzbwj;*.gyswj";
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Multiselect = false;
            fileDialog.DefaultExt = fl;
            fileDialog.Filter = fl;
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                string fileName = fileDialog.FileName;

                qzzfXml(fileName);
                this.ExecuteTask("保存文件");
                edtFileZip = dir + "\\project\\" + DBconstants.account + "\\" + xmxx.SectionNo + ".可编辑投标文件";
                // Runs before the archive is packed, so 采购清单.xml is in the new project.
                saveCgqd();
                SharpZip.PackFiles(edtFileZip, temppath);
                // Set even though the archive was just packed, so closing afterwards still asks
                // whether to save.
                isProjectChange = true;
                this.ExecuteTask("完成");
                lblStatus.Visible = false;
            }
        }

        //关闭
        private void uiSymbolButton_exit_Click(object sender, EventArgs e)
        {
            // Set before the save prompt; cleared again when the user cancels and the form remains
            // open, so closing it later still asks whether to save.
            isExit = true;
            // The prompt appears only when there are unsaved changes. Yes saves and shows a
            // message, No drops the changes, and Cancel leaves the form open.
            if (isProjectChange)
            {
                DialogResult result = MessageBox.Show("是否保存？", "提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.Yes)
                {
                    save(true);
                }
                else if (result == DialogResult.Cancel)
                {
                    isExit = false;
                    return;
                }
            }
            isProjectChange = false;

            // The login form is shown before this form closes, so a visible window stays while
            // this one goes away.
            LoginForm form = new LoginForm();
            this.Hide();
            form.Show();
            this.Close();
        }
        //打开
        private void uiSymbolButton_open_file_Click(object sender, EventArgs e)
        {
            openProject();
        }
        private void openProject()
        {
            string fl = "可编辑投标文件（*.可编辑投标文件）|*.可编辑投标文件";
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Multiselect = false;
            fileDialog.DefaultExt = fl;
            fileDialog.Filter = fl;
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                // Each open unpacks into a new timestamped folder, dir + "temp\<timestamp>\", so
                // earlier unpacked projects are not overwritten. loadFile then reads from that
                // folder and from its zbwj subfolder.
                edtFileZip = fileDialog.FileName;
                temppath = dir + "temp\\" + Mystring.GetTimeStamp() + "\\";
                temppathZbwj = temppath + "zbwj\\";
                SharpZip.UnpackFiles(edtFileZip, temppath);
                loadFile();
            }

        }
        //保存
        private void uiSymbolButton_save_file_Click(object sender, EventArgs e)
        {
            save(true);
        }
        //关闭文件
        private void uiSymbolButton_close_file_Click(object sender, EventArgs e)
        {
            // Uses the same save prompt as exit. A fresh Main1Form then replaces this one, and
            // because ShowDialog blocks, this.Close runs only after the new form has been closed.
            if (isProjectChange)
            {
                DialogResult result = MessageBox.Show("是否保存？", "提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.Yes)
                {
                    save(true);
                }
                else if (result == DialogResult.Cancel)
                {
                    return;
                }
            }
            isProjectChange = false;
            this.Hide();
            Main1Form main = new Main1Form();
            main.ShowDialog();
            this.Close();
        }

        //检查
        private void uiSymbolButton_check_Click(object sender, EventArgs e)
        {
            // The checker receives temppath and the loaded lists. The Disposed handler sets
            // _checkForm back to null, so the field does not point at a disposed form. ShowDialog
            // blocks until the checker closes, and a form shown with ShowDialog is not disposed on
            // close, so Dispose is called explicitly.
            _checkForm = new CheckForm(temppath, xmxx, tbwjzcList, dwgcxxbList, bjxmlcpsList, tbTbhList, bjxmlcList, tbCgqdList, isGCLQDXML);
            _checkForm.Disposed += (s, ea) => { _checkForm = null; };
            _checkForm.ShowDialog(this);             //以模式窗体方式显示
            _checkForm.Focus();
            _checkForm.Dispose();
        }
        //生成
        private void uiSymbolButton_sc_Click(object sender, EventArgs e)
        {
            scFile();
        }

        private void 新建ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // isProjectChange is set here whether or not a file was chosen in the dialog.
            newProject();
            isProjectChange = true;
        }

        private void 打开ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openProject();
        }

        private void 保存文件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            save(true);
        }

        /// <summary>
        /// Runs the page script getData in webBrowser_tbh first, then packs the whole temp folder
        /// over edtFileZip and clears the change flag. Passing isMsg false saves without the
        /// confirmation box.
        /// </summary>
        private void save(bool isMsg)
        {
            Mystring.EXEC_JS(webBrowser_tbh, "getData");
            SharpZip.PackFiles(edtFileZip, temppath);
            isProjectChange = false;
            if (isMsg)
            {
                MessageBox.Show("保存完成。");
            }
        }

        /// <summary>
        /// Same close sequence as the toolbar close button.
        /// </summary>
        private void 关闭文件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (isProjectChange)
            {
                DialogResult result = MessageBox.Show("是否保存？", "提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.Yes)
                {
                    save(true);
                }
                else if (result == DialogResult.Cancel)
                {
                    return;
                }
            }
            isProjectChange = false;
            this.Hide();
            Main1Form main = new Main1Form();
            main.ShowDialog();
            this.Close();
        }

        /// <summary>
        /// After the save prompt, the process is killed at once, so form closing events and any
        /// other shutdown code do not run.
        /// </summary>
        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (isProjectChange)
            {
                DialogResult result = MessageBox.Show("是否保存？", "提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.Yes)
                {
                    save(true);
                }
                else if (result == DialogResult.Cancel)
                {
                    return;
                }
            }
            isProjectChange = false;
            Process.GetCurrentProcess().Kill();
        }

        private void 检查ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same checker sequence as the toolbar check button.
            _checkForm = new CheckForm(temppath, xmxx, tbwjzcList, dwgcxxbList, bjxmlcpsList, tbTbhList, bjxmlcList, tbCgqdList, isGCLQDXML);
            _checkForm.Disposed += (s, ea) => { _checkForm = null; };
            _checkForm.ShowDialog(this);             //以模式窗体方式显示
            _checkForm.Focus();
            _checkForm.Dispose();
        }

        private void 生成ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            scFile();
        }

        private void panel_tb_imp_file_Resize(object sender, EventArgs e)
        {
            // Centres each control horizontally: Left = (panel width − control width) / 2. For
            // example, a 800 px panel and a 120 px button give Left 340.
            btn_imp_file1.Left = (panel_tb_imp_file.Width - btn_imp_file1.Width) / 2;
            linkLabel_open_file_path.Left = (panel_tb_imp_file.Width - linkLabel_open_file_path.Width) / 2;
        }

        private void splitContainer2_Panel2_Resize(object sender, EventArgs e)
        {
            linkLabel_scpdf.Left = (splitContainer2.Panel2.Width - linkLabel_scpdf.Width) / 2;
        }
        /// <summary>
        /// 选项卡索引发生变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uiTabControl_main_SelectedIndexChanged(object sender, EventArgs e)
        {
            initObjectLocation();
        }
        private void Main1Form_Resize(object sender, EventArgs e)
        {
            initObjectLocation();
        }
        //字段【隐藏】设置信息初始化
        private void initObjectLocation()
        {
            // Every resize or tab change hides all prev/next buttons again, so the positions set
            // below only matter once something else shows them.
            uiButton_next1.Visible = false;
            uiButton_prev_tbh.Visible = false;
            uiButton_next_tbh.Visible = false;
            uiButton_prev_kbylb.Visible = false;
            uiButton_next_kbylb.Visible = false;
            uiButton_prev_impfile.Visible = false;
            uiButton_next_impfile.Visible = false;
            uiButton_prev_impfile1.Visible = false;
            uiButton_next_impfile1.Visible = false;
            uiButton_prev_psnr.Visible = false;
            uiButton_next_psnr.Visible = false;
            uiButton_next_gclqd.Visible = false;
            uiButton_prev_gclqd.Visible = false;
            uiButton_next1.Location = new System.Drawing.Point((panel_zbxmxx.Width - uiButton_next1.Width) / 2, uiButton_next1.Location.Y);
            // A prev button sits one button width left of centre, and a next button one width
            // right of it. For example, a 600 px panel and 100 px buttons give centre 250, prev
            // 150 and next 350, using integer division.
            uiButton_prev_tbh.Location = new System.Drawing.Point((panel_tbh.Width - uiButton_prev_tbh.Width) / 2 - uiButton_prev_tbh.Width, uiButton_prev_tbh.Location.Y);
            uiButton_next_tbh.Location = new System.Drawing.Point((panel_tbh.Width - uiButton_next_tbh.Width) / 2 + uiButton_next_tbh.Width, uiButton_next_tbh.Location.Y);
            uiButton_prev_kbylb.Location = new System.Drawing.Point((panel_kbylb.Width - uiButton_prev_kbylb.Width) / 2 - uiButton_prev_kbylb.Width, uiButton_prev_kbylb.Location.Y);
            uiButton_next_kbylb.Location = new System.Drawing.Point((panel_kbylb.Width - uiButton_next_kbylb.Width) / 2 + uiButton_next_kbylb.Width, uiButton_next_kbylb.Location.Y);
            uiButton_prev_impfile.Location = new System.Drawing.Point((panel_tb_imp_file.Width - uiButton_prev_impfile.Width) / 2 - uiButton_prev_impfile.Width, uiButton_prev_impfile.Location.Y);
            uiButton_next_impfile.Location = new System.Drawing.Point((panel_tb_imp_file.Width - uiButton_next_impfile.Width) / 2 + uiButton_next_impfile.Width, uiButton_next_impfile.Location.Y);
            btn_imp_file1.Location = new System.Drawing.Point((panel_tb_imp_file.Width - btn_imp_file1.Width) / 2, btn_imp_file1.Location.Y);
            uiButton_prev_psnr.Location = new System.Drawing.Point((uiPanel_psnr.Width - uiButton_prev_psnr.Width) / 2 - uiButton_prev_psnr.Width, uiButton_prev_psnr.Location.Y);
            uiButton_next_psnr.Location = new System.Drawing.Point((uiPanel_psnr.Width - uiButton_next_psnr.Width) / 2 + uiButton_next_psnr.Width, uiButton_next_psnr.Location.Y);

        }
        //字段【页面跳转】子页面投标函
        private void uiButton_next_tbh_Click(object sender, EventArgs e)
        {
            // zbwjCurOrd is used directly as an index into the root's children, so it must stay
            // between 0 and that child count − 1 for goPage to succeed.
            zbwjCurOrd++;
            goPage();
        }
        //前一页
        private void uiButton_prev_tbh_Click(object sender, EventArgs e)
        {
            zbwjCurOrd--;
            goPage();
        }

        private void uiButton_next_kbylb_Click(object sender, EventArgs e)
        {
            zbwjCurOrd++;
            goPage();
        }

        private void uiButton_prev_kbylb_Click(object sender, EventArgs e)
        {
            zbwjCurOrd--;
            goPage();
        }

        private void uiButton_prev_impfile1_Click(object sender, EventArgs e)
        {
            zbwjCurOrd--;
            goPage();
        }

        private void uiButton_next_impfile1_Click(object sender, EventArgs e)
        {
            zbwjCurOrd++;
            goPage();
        }

        private void uiButton_prev_impfile_Click(object sender, EventArgs e)
        {
            zbwjCurOrd--;
            goPage();
        }

        private void uiButton_next_impfile_Click(object sender, EventArgs e)
        {
            zbwjCurOrd++;
            goPage();
        }

        private void uiButton_next1_Click(object sender, EventArgs e)
        {
            zbwjCurOrd++;
            goPage();
        }


        private void uiButton_next_psnr_Click(object sender, EventArgs e)
        {
            // cnt is the last sub-tab index. For example, with 3 sub-tabs cnt is 2, so Next on tab
            // 2 leaves the sub-tabs. The next tree page is used only when ReviewType and
            // ProjectTypeCode are both "2" and isGCLQDXML is set; otherwise the main tab switches
            // to index 2.
            int cnt = uiTabControl_psnr.TabCount - 1;

            if (psnrCurOrd < cnt)
            {
                psnrCurOrd++;
                uiTabControl_psnr.SelectedIndex = psnrCurOrd;
            }
            else
            {
                if ("2".Equals(xmxx.ReviewType) && "2".Equals(xmxx.ProjectTypeCode) && isGCLQDXML)
                {
                    zbwjCurOrd++;
                    goPage();

                }
                else
                {
                    uiTabControl_main.SelectedIndex = 2;//转到工程清单
                }
            }

        }


        private void uiButton_prev_psnr_Click(object sender, EventArgs e)
        {
            // On the first sub-tab, Prev steps back to the previous tree page instead of staying
            // put.
            if (psnrCurOrd > 0)
            {
                psnrCurOrd--;
                uiTabControl_psnr.SelectedIndex = psnrCurOrd;
            }
            else
            {
                zbwjCurOrd--;
                goPage();
            }
        }

        private void uiButton_next_gclqd_Click(object sender, EventArgs e)
        {
            // Jumps straight to main tab index 2 without changing zbwjCurOrd.
            uiTabControl_main.SelectedIndex = 2;
        }


        private void uiButton_prev_gclqd_Click(object sender, EventArgs e)
        {
            zbwjCurOrd--;
            goPage();
        }
        //跳转
        private void goPage()
        {
            // Sets the tree's selection and also calls selectTbwjTree, so the shown page follows
            // the node. The TreeNodeCollection indexer throws if zbwjCurOrd is out of range.
            TreeNode node = uiTreeView_tbwj.Nodes[0].Nodes[zbwjCurOrd];
            uiTreeView_tbwj.SelectedNode = node;
            selectTbwjTree(node);
        }
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
         
            // Passes a web address to Process.Start, which opens it with the shell's default
            // handler.
            Process.Start("https://www.tender-help.example/fwzx/lczn/ztb/4248.htm");
           
        }

        //判断节点为空
        private string isEmpty(XElement element, string defaultVal)
        {
            // Returns the element's text, or defaultVal when the element is missing. A present but
            // empty element still returns "", not the default.
            if (element != null)
            {
                return element.Value;
            }
            return defaultVal;
        }
        private string isEmpty(XElement element)
        {
            // Missing elements read as "" through this overload.
            return isEmpty(element, "");
        }
        //判断属性为空
        private string isEmpty(XAttribute attribute, string defaultVal)
        {
            // Same rule for attributes: a missing attribute gives defaultVal, and a present one
            // gives its value even if empty.
            if (attribute != null)
            {
                return attribute.Value;
            }
            return defaultVal;
        }
        private string isEmpty(XAttribute attribute)
        {
            return isEmpty(attribute, "");
        }

        #region 进度条
        //进度条
        private void SetLabelValue(int value)
        {
            // When called from a worker thread, the method re-enters itself on the form's thread
            // through a blocking Invoke. That second call sees InvokeRequired false and takes the
            // else branch.
            if (label1.InvokeRequired)
            {
                SetValueCallback d = new SetValueCallback(SetLabelValue);
                Invoke(d, new object[] { value });
            }
            else
            {
                label1.Text = value.ToString() + "%";
            }
        }

        //刷新进度条
        private void SetProcessBarValue(int value)
        {
            // Same thread marshalling as SetLabelValue, applied to the generation progress bar.
            if (uiProcessBar_sc.InvokeRequired)
            {
                SetValueCallback d = new SetValueCallback(SetProcessBarValue);
                Invoke(d, new object[] { value });
            }
            else
            {

                uiProcessBar_sc.Value = value;
            }
        }

        /// <summary>
        /// 模拟耗时操作
        /// </summary>
        private void SimulateProgress()
        {
            // 100 steps of 100 ms take about 10 seconds and block the calling thread, so this
            // belongs on a worker thread; the two setters handle the cross-thread calls.
            for (int i = 1; i <= 100; i++)
            {
                Thread.Sleep(100);
                SetProcessBarValue(i);
                SetLabelValue(i);
            }
        }
        private void DoData()
        {
            // Counts proOrd from 0 up to maxProTb − 1, for example 0–4 over about 0.5 s when
            // maxProTb is 5. It writes uiProcessBar_tb without Invoke, so it needs to run on the
            // form's thread.
            proOrd = 0;
            while(proOrd < maxProTb)
            {
                Thread.Sleep(100);
                uiProcessBar_tb.Value = proOrd;
                proOrd++;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Frees the designer component container only on an explicit dispose, then lets the
            // base Form release the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
