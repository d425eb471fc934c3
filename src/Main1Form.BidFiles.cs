/*
 * Reads the tender package manifest into zbwjList and a tree, previews its files, imports the
 * bidder's own files into temppath, watermarks or copies them into per-item folders under tbwj,
 * writes the upload manifest, and finally packs, encodes and encrypts the tbwj folder into an
 * output file plus a recovery copy. State is shared through form fields. temppath and temppathZbwj
 * are the roots, tbwjzcList holds the bid items, pdfpath1 is the path last shown, and
 * isProjectChange is the unsaved-work flag read on closing and before packing. The expected order
 * is to import files, generate output with scpdf, sign, then run scFile. scFile checks that the
 * earlier outputs exist before it calls scZipFile.
 */
using Newtonsoft.Json;
using Sunny.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Management;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;

namespace tenderFileEdit
{
    public partial class Main1Form : Form
    {

        /// <summary>
        /// Loads 招标文件.xml from temppathZbwj and appends one Zbwj to zbwjList for each root child
        /// with the BdZbSectionFile element name; other children are skipped. Each value goes
        /// through isEmpty. The last two constructor arguments are fileName without its extension
        /// and the extension of filePath, later used as tree text and preview suffix. Entries are
        /// appended and new roots are added, so a second call without clearing zbwjList duplicates
        /// both.
        /// </summary>
        private void GetZbwjList()
        {
            XDocument doc = XDocument.Load(temppathZbwj + "\\招标文件.xml");
            XElement xmlRoot = doc.Root;
            IEnumerable<XElement> list = xmlRoot.Elements();
            foreach (XElement element in list)
            {
                if (element.Name == "com.golden.ex.bids.base.domain.model.sectionfile.BdZbSectionFile")
                {
                    zbwjList.Add(new Zbwj(
                        isEmpty(element.Element("id")),
                        isEmpty(element.Element("sectionId")),
                        isEmpty(element.Element("fileType")),
                        isEmpty(element.Element("fileName")),
                        isEmpty(element.Element("fileSize")),
                        isEmpty(element.Element("fileMd5")),
                        isEmpty(element.Element("filePath")),
                        isEmpty(element.Element("companyCode")),
                        isEmpty(element.Element("companyName")),
                        isEmpty(element.Element("dataSystemdate")),
                        isEmpty(element.Element("signState")),
                        Path.GetFileNameWithoutExtension(isEmpty(element.Element("fileName"))),
                        Path.GetExtension(isEmpty(element.Element("filePath")))
                        ));
                    // A fileType "1" entry sets isGCLQDXML, which scFile reads before it requires
                    // an imported gclqd.xml.
                    if (isEmpty(element.Element("fileType")) == "1")
                    {
                        isGCLQDXML = true;
                    }
                }
            }
            // Both roots get Text only, so their Name stays empty; uiTreeView_zbwj_NodeMouseClick
            // uses that to ignore clicks on them.
            TreeNode tn = new TreeNode();
            TreeNode tn1 = new TreeNode();
            tn.Text = "招标文件";
            tn1.Text = "附件";
            foreach (Zbwj bean in zbwjList)
            {
                string fileName = Path.GetFileName(bean.FilePath);
                // Type "0" goes under 招标文件 and type "2" under 附件, each keyed by Id so the click
                // handler can find the Zbwj again. Type "1" gets no node and only records
                // zbgclqdxmlPath for export. Any other type is left out of the tree.
                if (bean.FileType == "0")
                {
                    if (pdfpath1 == null)
                    {
                        // Only the first type-0 file sets pdfpath1, and only if it is still null.
                        // A type-0 entry with filePath "a/b/x.pdf" gives temppathZbwj + "0\x.pdf".
                        pdfpath1 = temppathZbwj + bean.FileType + "\\" + fileName;
                    }
                    tn.Nodes.Add(bean.Id, bean.FileName0);
                }
                else if (bean.FileType == "2")
                {
                    tn1.Nodes.Add(bean.Id, bean.FileName0);
                }
                else if (bean.FileType == "1")
                {
                    zbgclqdxmlPath = temppathZbwj + bean.FileType + "\\" + fileName;
                }
            }
            uiTreeView_zbwj.Nodes.Add(tn);
            uiTreeView_zbwj.Nodes.Add(tn1);
            uiTreeView_zbwj.ExpandAll();

        }

        private void uiTreeView_zbwj_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Child nodes carry the Zbwj Id as Name. Find returns null when no Id matches, so tree
            // keys and zbwjList must stay in step.
            if (e.Node.Name != null && e.Node.Name.Length > 0)
            {
                Zbwj bean = zbwjList.Find(item => item.Id == (e.Node.Name));
                // filename and filehz are updated on every file click, PDF or not.
                filename = bean.FileName;
                filehz = bean.FileHz;
                if (bean.FileHz == ".pdf")
                {
                    webBrowser_zbwj.Visible = true;

                    // The preview path here is FileMd5 plus the suffix. PDFs open in the embedded
                    // viewer through the OpenLocalFile script call; other types hide the browser
                    // and only show their name.
                    pdfpath1 = temppathZbwj + bean.FileType + "\\" + bean.FileMd5 + bean.FileHz;
                    Mystring.EXEC_JS(webBrowser_zbwj, "OpenLocalFile|" + pdfpath1);
                }
                else
                {
                    webBrowser_zbwj.Visible = false;
                    pdfpath1 = temppathZbwj + bean.FileType + "\\" + bean.FileMd5 + bean.FileHz;
                    zbwjOtherFilenameLable.Text = bean.FileName;
                }
            }
        }

        private void uiButton_scpdf_Click(object sender, EventArgs e)
        {
            DialogResult rs = MessageBox.Show("确定生成pdf文件吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (rs == DialogResult.OK)
            {
                // scpdf(true) runs on a new thread so the form stays responsive. isProjectChange
                // is set as soon as the thread starts, not when it ends.
                Thread OpenNewThread = new Thread(new ThreadStart(() =>
                {
                    scpdf(true);
                }));
                OpenNewThread.Start();
                isProjectChange = true;
            }
        }

        private void uiTreeView_scpdf_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Tag holds the full path of the generated file, set when scpdf adds the node.
            string file = e.Node.Tag.ToString();
            loadCaParams(file);
        }

        /// <summary>
        /// Builds per-item output under temppath\tbwj and fills uiTreeView_scpdf with the files to
        /// sign. With isSc true it regenerates the files: it watermarks PDFs, copies other types
        /// and renders the bill report. With false it only rebuilds the tree from files already on
        /// disk and skips the final bar fill and the completion message.
        /// </summary>
        private void scpdf(bool isSc)
        {
            // scpdf runs on its own thread (生成pdf): the controls are changed and the messages shown
            // on the UI thread.
            this.Invoke(new Action(() => uiButton_scpdf.Enabled = false));

            string pdfFilePath = temppath + "tbwj\\1\\gclqd.xml";
            string pdfReportFilePath = temppath + "tbwj\\1\\gclqd.pdf";
            //获取文件个数
            this.Invoke(new Action(() => uiTreeView_scpdf.Nodes.Clear()));
            int count = 0;
            foreach (Tbwjzc tbwjzc in tbwjzcList)
            {
                // This first pass only counts existing source files, to size the progress bar.
                string id = tbwjzc.Id.Replace("ZHAOBIAO_", "");
                string fp = temppath + "file\\" + tbwjzc.FilePath;
                if (File.Exists(fp))
                {
                    count++;
                }
            }

            // With an imported bill XML, each unit whose Lx is "ZY" adds 21 steps, and 5 are added
            // on top. For example, 3 files and 2 ZY units give 3 + 42 = 45 and a Maximum of 50.
            if (File.Exists(pdfFilePath))
            {
                foreach (Dwgcxxb bean in dwgcxxbList)
                {
                    if (bean.Lx == "ZY")
                    {
                        count = count + 21;
                    }
                }
            }
            this.Invoke(new Action(() =>
            {
                uiProcessBar_sc.Value = 0;
                uiProcessBar_sc.Maximum = count + 5;
            }));


            foreach (Tbwjzc tbwjzc in tbwjzcList)
            {
                // Stripping the ZHAOBIAO_ prefix from Id gives the folder name. Id "ZHAOBIAO_3"
                // with FilePath "ab.pdf" reads temppath\file\ab.pdf and writes
                // temppath\tbwj\3\ab.pdf.
                string id = tbwjzc.Id.Replace("ZHAOBIAO_", "");

                string fp = temppath + "file\\" + tbwjzc.FilePath;
                string fp2 = temppath + "tbwj\\" + id + "\\" + tbwjzc.FilePath;
                // The extension is lowercased, so ".PDF" qualifies. Existing non-PDF items are
                // copied unchanged in the else branch and never get a tree node.
                if (File.Exists(fp) && Path.GetExtension(fp2).ToLower().Contains(".pdf"))
                {
                    if (isSc)
                    {
                        // A missing target folder is created; an existing one is passed to
                        // FileUtils.delectDir before the new output is written.
                        if (!Directory.Exists(temppath + "tbwj\\" + id))
                        {
                            Directory.CreateDirectory(temppath + "tbwj\\" + id);
                        }
                        else
                        {
                            FileUtils.delectDir(temppath + "tbwj\\" + id);
                        }

                        try
                        {
                            // addMark writes the watermarked copy to fp2 with the current
                            // timestamp and advances uiProcessBar_sc itself.
                            PdfUtils.addMark(fp, Mystring.GetTimeStamp(), fp2, uiProcessBar_sc);

                        }
                        catch (Exception ex)
                        {
                            // Failures are sorted by exception text. A missing xref section gets
                            // the "cannot watermark" message, any mention of password gets the
                            // encrypted-file message, and anything else is shown raw. Invoke waits
                            // until the box is closed, and then the loop goes on with the next
                            // item.
                            string str = ex.ToString();
                            if (str.Contains("xref subsection not found at file"))
                            {
                                this.Invoke(new Action(() => UIMessageBox.Show("《" + tbwjzc.FileTbName + "》无法打水印，请确认该文件是否可编辑。注：可直接用word文档导入，或者用WPS软件重新制作pdf。" + "\n\n" + ex.ToString(), "错误", Sunny.UI.UIStyle.Blue, UIMessageBoxButtons.OK, true, false)));
                            }
                            else if (str.Contains("password"))
                            {
                                this.Invoke(new Action(() => UIMessageBox.Show("《" + tbwjzc.FileTbName + "》该文件已加密，无法加水印", "错误", Sunny.UI.UIStyle.Blue, UIMessageBoxButtons.OK, true, false)));
                            }
                            else
                            {
                                this.Invoke(new Action(() => UIMessageBox.Show(ex.ToString(), "", Sunny.UI.UIStyle.Blue, UIMessageBoxButtons.OK, true, false)));
                            }
                        }

                    }
                    // Only items with IsSign "1" whose output exists get a node. The TreeNode is
                    // built on this thread but added through Invoke on the UI thread.
                    if (File.Exists(fp2) && tbwjzc.IsSign == "1")
                    {
                        TreeNode tn = new TreeNode();
                        tn.Tag = fp2;
                        tn.Text = tbwjzc.FileTbName;
                        uiTreeView_scpdf.Invoke(new Action(() =>
                        {
                            uiTreeView_scpdf.Nodes.Add(tn);
                        }));
                    }
                }
                else
                {
                    if (File.Exists(fp))
                    {
                        if (isSc)
                        {
                            if (!Directory.Exists(temppath + "tbwj\\" + id))
                            {
                                Directory.CreateDirectory(temppath + "tbwj\\" + id);
                            }
                            else
                            {
                                FileUtils.delectDir(temppath + "tbwj\\" + id);
                            }

                            // The copy overwrites any file already at fp2.
                            File.Copy(fp, fp2, true);
                        }
                    }
                }
            }

            // The bill report is rendered into gclqd.pdf only when generating. Its node is added
            // whenever gclqd.pdf exists, so a report from an earlier run also appears when isSc is
            // false.
            if (File.Exists(pdfFilePath))
            {
                if (isSc)
                {
                    //1.工程量清单xml转pdf
                    ReportToPdf.report(temppath, xmxx, gclqd, dwgcxxbList, zygchzList, fbfxList, jscsList, fbfxzhdjgljfxbList, jscszhdjgljfxbList, rcjhzList, zzcsList, qtxmList, zljeList, jrgList, zcbfwfList, uiProcessBar_sc);
                }
                if (File.Exists(pdfReportFilePath))
                {
                    TreeNode tn2 = new TreeNode();
                    tn2.Tag = pdfReportFilePath;
                    tn2.Text = "已标价工程量清单报表";
                    uiTreeView_scpdf.Invoke(new Action(() =>
                    {
                        uiTreeView_scpdf.Nodes.Add(tn2);
                    }));
                }
            }

            if (isSc)
            {
                // The bar is forced to Maximum, whatever steps addMark and the report added.
                this.Invoke(new Action(() => uiProcessBar_sc.Value = uiProcessBar_sc.Maximum));
                isProjectChange = true;
                this.Invoke(new Action(() => MessageBox.Show("生成完成。")));
            }
            this.Invoke(new Action(() => uiButton_scpdf.Enabled = true));
        }

        /// <summary>
        /// For a PDF, shows the file in webBrowser_scpdf and passes five values to the viewer's
        /// loadParam script, joined with "|": the name-image URL, the QR-code URL, signUrl,
        /// websocketUrl and the seal-image URL. Any other file hides the viewer and stores its path
        /// in linkLabel_scpdf.Tag for the link handler.
        /// </summary>
        private void loadCaParams(string file)
        {
            if (Path.GetExtension(file).Contains(".pdf"))
            {
                webBrowser_scpdf.Visible = true;
                linkLabel_scpdf.Visible = false;
                Mystring.EXEC_JS(webBrowser_scpdf, "OpenLocalFile|" + file);

                string member_id = DBconstants.loginId;

                string hydm = DBconstants.memberCode;
                // 参数对象到json文本
                string json = "{\"hydm\": \"" + hydm + "\"}";
                // json文本到base64
                string jsonString = Convert.ToBase64String(Encoding.Default.GetBytes(json));
                // json加密的签名
                string sign = Mystring.GetMD5(jsonString + DBconstants.xzKey, "UTF-8");
                string getNameUrl = DBconstants.signImageUrl + "?sign=" + sign + "&jsonString=" + jsonString;



                // 参数对象到json文本
                string json1 = "{\"hydm\": \"" + hydm + "\",\"fileType\":101,\"userId\":\"" + DBconstants.loginId + "\"}";
                // json文本到base64
                string jsonString1 = Convert.ToBase64String(Encoding.Default.GetBytes(json1));
                // json加密的签名
                string sign1 = Mystring.GetMD5(jsonString1 + DBconstants.xzKey, "UTF-8");
                string SealImageUrl = DBconstants.signImageUrl + "?sign=" + sign1 + "&jsonString=" + jsonString1;



                // The QR-code request goes to qrcodeImageUrl and carries DBconstants.sectionNo as
                // businessCode.
                string json2 = "{\"createUserid\": \"" + member_id + "\",\"businessCode\": \"" + DBconstants.sectionNo + "\",\"hydm\": \"" + hydm + "\",\"hytyp\": 2,\"type\": 2}";
                // json文本到base64
                string jsonString2 = Convert.ToBase64String(Encoding.Default.GetBytes(json2));
                // json加密的签名
                string sign2 = Mystring.GetMD5(jsonString2 + DBconstants.xzKey, "UTF-8");
                string qrcodeUrl = DBconstants.qrcodeImageUrl + "?sign=" + sign2 + "&jsonString=" + jsonString2;

                Mystring.EXEC_JS(webBrowser_scpdf, "loadParam|" + getNameUrl + "|" + qrcodeUrl + "|" + DBconstants.signUrl + "|" + DBconstants.websocketUrl + "|" + SealImageUrl);
            }
            else
            {
                webBrowser_scpdf.Visible = false;
                linkLabel_scpdf.Visible = true;
                linkLabel_scpdf.Tag = file;
            }
        }


        /// <summary>
        /// Runs the checks that must pass before packing, then calls scZipFile. A failed check
        /// shows a message, may select the tab where it can be fixed, and returns without packing.
        /// For the account DemoTest123 every check is skipped: the project is saved if changed, the
        /// getData script runs and packing starts at once.
        /// </summary>
        private void scFile()
        {
            if (DBconstants.account == "DemoTest123")
            {
                if (isProjectChange)
                {
                    ExecuteTask("保存文件(1/5)");
                    save(false);
                }
                Mystring.EXEC_JS(webBrowser_tbh, "getData");
                scZipFile();
                isProjectChange = false;
                return;
            }
            foreach (Tbwjzc bean in tbwjzcList)
            {
                string id = bean.Id.Replace("ZHAOBIAO_", "");

                string fp3 = temppath + "tbwj\\" + id + "\\" + bean.FilePath;
                // Each signed PDF output is loaded into webBrowser_scpdf and queried through
                // script calls. GetSignatureInfo returning "0" is treated as unsigned, and
                // isSignatureRight returning "1" as an invalid seal. The first failing item stops
                // the whole run.
                if (File.Exists(fp3) && Path.GetExtension(fp3).ToLower().Contains(".pdf") && bean.IsSign == "1")
                {
                    Mystring.EXEC_JS(webBrowser_scpdf, "OpenLocalFile|" + fp3);
                    if (Mystring.EXEC_JS(webBrowser_scpdf, "GetSignatureInfo").ToString() == "0")
                    {
                        UIMessageBox.Show("未签章，请签章后再加密电子投标文件。", "", Sunny.UI.UIStyle.Blue, UIMessageBoxButtons.OK, true, false);
                        return;
                    }
                    if (Mystring.EXEC_JS(webBrowser_scpdf, "isSignatureRight").ToString() == "1")
                    {
                        UIMessageBox.Show("签章存在无效，请正确处理签章后再加密电子投标文件。", "", Sunny.UI.UIStyle.Blue, UIMessageBoxButtons.OK, true, false);
                        return;
                    }
                }
            }

            foreach (TbTbh bean in tbTbhList)
            {
                // The codes mac, cpu, disk, mainboard and ip are exempt. Every other bid-letter
                // field needs a non-empty InputValue, or tabPage9 is selected.
                if (bean.Code != "mac" && bean.Code != "cpu" && bean.Code != "disk" && bean.Code != "mainboard" && bean.Code != "ip")
                {
                    if (bean.InputValue == null || bean.InputValue == "")
                    {
                        MessageBox.Show("《投标函》还未填写完成，请填写完再执行加密文件!");
                        uiTabControl_main.SelectedTab = tabPage9;
                        return;
                    }
                }
            }
            // gclqd.xml is required only when ReviewType and ProjectTypeCode are both "2" and the
            // tender package held a type-1 file.
            if (xmxx.ReviewType == "2" && xmxx.ProjectTypeCode == "2")
            {
                if (isGCLQDXML)
                {
                    if (!File.Exists(temppath + "\\tbwj\\1\\gclqd.xml"))
                    {
                        MessageBox.Show("请导入工程量清单");
                        uiTabControl_main.SelectedTab = tabPage10;
                        return;
                    }
                }
            }

            // Every item must already have its output under tbwj, so scpdf must have run with isSc
            // true for all of them.
            foreach (Tbwjzc bean in tbwjzcList)
            {
                string id = bean.Id.Replace("ZHAOBIAO_", "");
                string fp2 = temppath + "tbwj\\" + id + "\\" + bean.FilePath;
                if (!File.Exists(fp2))
                {
                    MessageBox.Show("请转成pdf文件并《检查》无误后，再执行加密文件!");
                    uiTabControl_main.SelectedTab = tabPage10;
                    return;
                }
            }

            DialogResult rs = MessageBox.Show("请仔细检查投标内容，确保符合招标文件要求！", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (rs == DialogResult.OK)
            {
                // Here getData runs before the save; the demo path above calls it after saving.
                Mystring.EXEC_JS(webBrowser_tbh, "getData");
                if (isProjectChange)
                {
                    ExecuteTask("保存文件(1/5)");
                    save(false);
                }
                scZipFile();
                isProjectChange = false;
            }

        }

        /// <summary>
        /// Shows the step name in lblStatus, centred across the form: a form 1200 wide and a label
        /// 300 wide put it at x = 450, and y is (Height - 50) / 2. Application.DoEvents lets the
        /// label repaint, because scZipFile runs on the UI thread and would otherwise block
        /// painting until it ends.
        /// </summary>
        private void ExecuteTask(string taskName)
        {

            lblStatus.Visible = true;
            lblStatus.BringToFront();
            lblStatus.Location = new System.Drawing.Point(
                (this.Width - lblStatus.Width) / 2,
                (this.Height - 50) / 2
            );
            lblStatus.Text = $"正在执行: {taskName}";
            Application.DoEvents();
        }

        /// <summary>
        /// Zips temppath/tbwj into a.zip, base64-encodes it to base64.txt, and writes the segments
        /// read back from it into two XML files. SectionNo + hz gets each segment AES-encrypted,
        /// and SectionNo.gbjwj gets the plain segments. Both share one header and trailer. The user
        /// then picks a location through FileUtils.saveAs, the .gbjwj file is moved into that
        /// folder, and the temporary files are deleted.
        /// </summary>
        private void scZipFile()
        {
            try
            {
                ExecuteTask("压缩相关文件(2/5)");
                //打压缩包
                string zipFilePath = temppath + "/a.zip";
                SharpZip.PackFiles(zipFilePath, temppath + "tbwj/");

                //标书加密
                string key = "YOUR_ENCRYPTION_KEY";
                // date is read once, so createTime and timestamp in the trailer describe the same
                // instant.
                DateTime date = DateTime.Now;
                hz = ".gtbwj";
                string fileType = "B";
                // ReviewType "1" switches to .gyssqwj and fileType A; any other value keeps .gtbwj
                // and B.
                if (xmxx.ReviewType == "1")
                {
                    hz = ".gyssqwj";
                    fileType = "A";

                }

                ExecuteTask("压缩文件正在转码(3/5)");
                base64FilePath = temppath + "/base64.txt";
                // An old base64.txt is deleted before the conversion writes it again.
                if (File.Exists(base64FilePath))
                {
                    File.Delete(base64FilePath);
                }
                Mystring.ConvertFileToBase64(zipFilePath, base64FilePath);

                ExecuteTask("正在分段处理(4/5)");
                var segments = Mystring.list(base64FilePath, 768);

                StringBuilder xmlContentSb = new StringBuilder();
                StringBuilder xmlContent2 = new StringBuilder();

                xmlContentSb.Append("<TbFile>\n");
                xmlContentSb.Append("  <sectionName>" + System.Security.SecurityElement.Escape(xmxx.SectionName) + "</sectionName>\n");
                xmlContentSb.Append("  <sectionNo>" + System.Security.SecurityElement.Escape(xmxx.SectionNo) + "</sectionNo>");

                // The header is written with writeFile and every later part is appended. Each file
                // is therefore built in order: header, CDATA opening, segment batches, trailer.
                FileUtils.writeFile(temppath + "/" + xmxx.SectionNo + hz, xmlContentSb.ToString());
                FileUtils.writeFile(temppath + "/" + xmxx.SectionNo + ".gbjwj", xmlContentSb.ToString());
                xmlContentSb = new StringBuilder();

                xmlContentSb.Append("  <fileContent><![CDATA[");
                File.AppendAllText(temppath + "/" + xmxx.SectionNo + hz, xmlContentSb.ToString());
                File.AppendAllText(temppath + "/" + xmxx.SectionNo + ".gbjwj", xmlContentSb.ToString());
                xmlContentSb = new StringBuilder();

                int num = 0;
                int total = segments.Count();
                ExecuteTask("加密投标文件(5/5)");
                foreach (var segment in segments)
                {
                    xmlContentSb.Append(AesUtil.AESEncrypt(segment, key));
                    xmlContent2.Append(segment);


                    // Batches are flushed when num % 20 is 0. The check runs before num is
                    // incremented, so the first flush writes segment 0 alone and each later one
                    // writes the next 20. What is left is written after the loop. The percent uses
                    // integer division first: num 40 of 130 gives 4000 / 130 = 30, shown as 30%.
                    if (num % 20 == 0)
                    {
                        File.AppendAllText(temppath + "/" + xmxx.SectionNo + hz, xmlContentSb.ToString() );
                        File.AppendAllText(temppath + "/" + xmxx.SectionNo + ".gbjwj", xmlContent2.ToString() );

                        xmlContentSb = new StringBuilder();
                        xmlContent2 = new StringBuilder();
                        double percent = num * 100 / total;
                        ExecuteTask("加密投标文件(5/5) 已完成" + percent + "%");
                    }
                    num++;
                }
                File.AppendAllText(temppath + "/" + xmxx.SectionNo + hz, xmlContentSb.ToString());
                File.AppendAllText(temppath + "/" + xmxx.SectionNo + ".gbjwj", xmlContent2.ToString());

                xmlContentSb = new StringBuilder();
                xmlContentSb.Append("]]></fileContent>\n");
                xmlContentSb.Append("  <encryptioncipher><![CDATA[{encryptioncipher}]]></encryptioncipher>\n");
                xmlContentSb.Append("  <userIdentifer>" + DBconstants.memberCode + "</userIdentifer>\n");
                xmlContentSb.Append("  <fileType>" + fileType + "</fileType>\n");
                xmlContentSb.Append("  <createTime>" + Mystring.GetDefaultTime23(date) + "</createTime>\n");
                xmlContentSb.Append("  <timestamp>" + Mystring.GetTimeStamp(date) + "</timestamp>\n");
                xmlContentSb.Append("</TbFile>");

                // The {encryptioncipher} token in the trailer is replaced with the same key string
                // passed to AESEncrypt, in both files.
                File.AppendAllText(temppath + "/" + xmxx.SectionNo + hz, xmlContentSb.ToString().Replace("{encryptioncipher}", key));
                File.AppendAllText(temppath + "/" + xmxx.SectionNo + ".gbjwj", xmlContentSb.ToString().Replace("{encryptioncipher}", key));

                ExecuteTask("完成");
                lblStatus.Visible = false;

                string savepath = FileUtils.saveAs(xmxx.SectionNo, hz, temppath + "/" + xmxx.SectionNo + hz, "加密完成。\n" + hz + "文件是电子加密投标文件，需要上传；\n.gbjwj文件是补救，开标解密失败需上传此文件进行补救。", 1);
                // On a null result the method returns at once, leaving a.zip, base64.txt and both
                // output files in temppath.
                if (savepath == null)
                {
                    return;
                }
                // The folder and bare name are cut from the chosen path: C:\out\S1.gtbwj gives
                // C:\out and S1. A path with no backslash makes Substring throw, and the catch
                // below reports it.
                string path = savepath.Substring(0, savepath.LastIndexOf("\\"));
                string filename = savepath.Substring(savepath.LastIndexOf("\\") + 1);
                filename = filename.Substring(0, filename.LastIndexOf("."));

                FileUtils.move(temppath + "/" + xmxx.SectionNo + ".gbjwj", path + "/" + xmxx.SectionNo + ".gbjwj");

                File.Delete(zipFilePath);
                File.Delete(temppath + "/base64.txt");
                File.Delete(temppath + "/" + xmxx.SectionNo + hz);
                xmlContentSb.Clear();
                GC.Collect();
                FileUtils.openFolder(path + "\\" + filename + hz);
            }
            catch (Exception ex)
            {
                // Any failure shows the full exception text. lblStatus is hidden only on the
                // normal path.
                MessageBox.Show(ex.ToString());
            }

        }

        private void linkLabel_open_file_path_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Tag holds the stored file path; Explorer with "/select," opens its folder with the
            // file highlighted.
            string path = (sender as LinkLabel).Tag.ToString();
            Process.Start("Explorer", "/select," + path);
        }
        private void linkLabel_scpdf_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string path = (sender as LinkLabel).Tag.ToString();
            Process.Start("Explorer", "/select," + path);
        }


        private void btn_imp_file1_Click(object sender, EventArgs e)
        {
            // Tag holds the allowed extensions as a comma list. The change flag is set even when
            // the dialog is cancelled.
            string tag = (sender as UIButton).Tag.ToString();
            imp_file(tag);
            isProjectChange = true;
        }

        private void btn_imp_file_Click(object sender, EventArgs e)
        {
            string tag = (sender as UIButton).Tag.ToString();
            imp_file(tag);
            isProjectChange = true;
        }

        /// <summary>
        /// Lets the user pick one file with an allowed extension and stores it in temppath\file
        /// under a name made from the MD5 of the current timestamp. Word files are converted to
        /// PDF, PDFs are copied, and anything else is copied as is. The matching tbwjzc then gets
        /// the new FilePath, FileMd5 and FileSize, its previous file is deleted, and sc_scwj_xml
        /// rewrites the upload manifest.
        /// </summary>
        private void imp_file(string tag)
        {
            string showTag = tag.Replace(",", " ");
            string patterns = "";
            // Builds the dialog filter: tag "doc,docx" gives "doc
            // docx文件(*.doc,*.docx)|*.doc;*.docx", and Substring(1) drops the leading comma.
            foreach (string s in tag.Split(','))
            {
                patterns = patterns + ",*." + s;
            }
            if (patterns.Length > 0)
            {
                patterns = patterns.Substring(1);
            }
            showTag = showTag + "文件(" + patterns + ")|" + patterns.Replace(",", ";");

            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Multiselect = false;
            fileDialog.DefaultExt = showTag;
            fileDialog.Filter = showTag;
            if (fileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string newmd5 = Mystring.GetMD5(Mystring.GetTimeStamp() + "", "UTF-8");
                string qyfp = fileDialog.FileName;
                string hz1 = Path.GetExtension(qyfp);
                // Contains(".doc") also matches .docx, so both go through WordToPdf and are stored
                // as .pdf.
                if (hz1.Contains(".doc"))
                {
                    pdfpath1 = temppath + "file\\" + newmd5 + ".pdf";
                    hz1 = ".pdf";
                    FileInfo fileInfo = new FileInfo(qyfp);
                    // The bar gets one step per 160 KB, rounded up, and any result under 50
                    // becomes 100. A 4 MB file gives 4096 / 160 = 25.6, so 26, so 100; a 16 MB
                    // file gives 103.
                    var geshu = fileInfo.Length / 1024d / 160d;
                    int num = (int)Math.Ceiling(geshu);
                    if (num < 50)
                    {
                        num = 100;
                    }
                    maxProTb = num;
                    uiProcessBar_tb.Value = 0;
                    uiProcessBar_tb.Maximum = maxProTb;

                    // DoData runs on its own thread while WordToPdf blocks this one. proOrd is set
                    // to maxProTb once the conversion returns, on success or failure.
                    Thread OpenNewThread = new Thread(DoData);
                    OpenNewThread.Start();

                    if (FileUtils.WordToPdf(qyfp, pdfpath1, temppathZbwj))
                    {
                        webBrowser_tbwj.Visible = true;
                        btn_imp_file1.Visible = false;
                        uiLabel_imp_file1.Visible = false;
                        btn_imp_file.Visible = true;
                        uiLabel_imp_file.Visible = true;
                        Mystring.EXEC_JS(webBrowser_tbwj, "OpenLocalFile|" + pdfpath1);

                        proOrd = maxProTb;
                        uiProcessBar_tb.Value = proOrd;
                        UIMessageBox.Show("word文档转换成功。", "", Sunny.UI.UIStyle.Blue, UIMessageBoxButtons.OK, true, false);

                    }
                    else
                    {
                        proOrd = maxProTb;
                        UIMessageBox.Show("word文档转换失败。", "", Sunny.UI.UIStyle.Blue, UIMessageBoxButtons.OK, true, false);
                        // On failure the method returns before the tbwjzc record changes, so the
                        // item keeps its earlier file.
                        return;
                    }

                }
                else if (hz1.Contains(".pdf"))
                {
                    pdfpath1 = temppath + "file\\" + newmd5 + ".pdf";
                    hz1 = ".pdf";
                    File.Copy(qyfp, pdfpath1, true);
                    webBrowser_tbwj.Visible = true;
                    btn_imp_file1.Visible = false;
                    uiLabel_imp_file1.Visible = false;
                    btn_imp_file.Visible = true;
                    uiLabel_imp_file.Visible = true;
                    uiButton_prev_impfile1.Visible = false;
                    uiButton_next_impfile1.Visible = false;
                    uiButton_prev_impfile.Visible = false;
                    uiButton_next_impfile.Visible = false;

                    Mystring.EXEC_JS(webBrowser_tbwj, "OpenLocalFile|" + pdfpath1);
                }
                else
                {
                    pdfpath1 = temppath + "file\\" + newmd5 + hz1;
                    File.Copy(qyfp, pdfpath1, true);

                    uiLabel_imp_file1.Text = "√已导入完成。";
                    uiLabel_imp_file1.ForeColor = Color.Blue;
                    webBrowser_tbwj.Visible = false;
                    btn_imp_file1.Visible = true;
                    uiLabel_imp_file1.Visible = true;
                    btn_imp_file.Visible = false;
                    uiLabel_imp_file.Visible = false;
                    uiButton_prev_impfile1.Visible = false;
                    uiButton_next_impfile1.Visible = false;
                    uiButton_prev_impfile.Visible = false;
                    uiButton_next_impfile.Visible = false;
                    linkLabel_open_file_path.Visible = true;
                    linkLabel_open_file_path.Tag = pdfpath1;
                }
                Tbwjzc tbwjzc = tbwjzcList.Where(c => c.Id == "ZHAOBIAO_" + id).FirstOrDefault();
                // The record's previous file is deleted only after the new copy already exists in
                // temppath\file.
                if (tbwjzc.FilePath != null)
                {
                    string fileNamePath = temppath + "file\\" + tbwjzc.FilePath;
                    if (File.Exists(fileNamePath))
                    {
                        File.Delete(fileNamePath);
                    }
                }
                tbwjzc.FilePath = newmd5 + hz1;
                tbwjzc.FileMd5 = newmd5;
                FileInfo fileInfo1 = new FileInfo(pdfpath1);
                // Size is whole megabytes rounded up: 1.2 MB gives "2M" and an empty file gives
                // "0M".
                tbwjzc.FileSize = Math.Ceiling(fileInfo1.Length / 1024d / 1024d) + "M";
                sc_scwj_xml();
                isProjectChange = true;
            }
        }


        private void btn_dr_gclqd_xml_Click(object sender, EventArgs e)
        {
            string showTag = "已标价工程量清单XML（*.xml）|*.xml";

            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Multiselect = false;
            fileDialog.DefaultExt = showTag;
            fileDialog.Filter = showTag;
            if (fileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {

                string qyfp = fileDialog.FileName;
                gclqdFileName = Path.GetFileName(qyfp);
                // The chosen XML always overwrites tbwj/1/gclqd.xml. Its original name is kept in
                // gclqdFileName for the manifest entry.
                File.Copy(qyfp, temppath + "tbwj/1/gclqd.xml", true);
                Show_gclqd("GCLQD");
                sc_scwj_xml();
                isProjectChange = true;
            }
        }

        private void btn_dcgclqd_xml_Click(object sender, EventArgs e)
        {
            // zbgclqdxmlPath is set only by GetZbwjList for a type-1 tender file. If it was never
            // set, File.Exists returns false and the message is shown.
            if (!File.Exists(zbgclqdxmlPath))
            {
                UIMessageBox.Show("文件不存在。", "", Sunny.UI.UIStyle.Gray, UIMessageBoxButtons.OK, true, false);
                return;
            }
            FileUtils.saveAs("gclqd",".xml", zbgclqdxmlPath);
        }

        /// <summary>
        /// Rewrites tbwj/上传文件.xml with one entry per tbwjzc item, plus one for the imported bill
        /// XML if it exists. fileType and zbNormId both hold the Id without its ZHAOBIAO_ prefix.
        /// Only file names pass through SecurityElement.Escape; other values are written as stored.
        /// </summary>
        private void sc_scwj_xml()
        {

            StringBuilder sb = new StringBuilder();
            sb.Append("<list>\r\n");
            foreach (Tbwjzc tbwjzc in tbwjzcList)
            {
                string fileType = tbwjzc.Id.Replace("ZHAOBIAO_", "");
                string fileName = tbwjzc.FileName;
                string fileSize = tbwjzc.FileSize;
                string fileMd5 = tbwjzc.FileMd5;
                string filePath = tbwjzc.FilePath;
                sb.Append("    <com.golden.ex.bids.base.domain.model.tenderfile.BdKbTenderFile>\r\n");
                sb.Append("        <fileType>" + fileType + "</fileType>\r\n");
                sb.Append("        <fileName>" + System.Security.SecurityElement.Escape(fileName) + "</fileName>\r\n");
                sb.Append("        <fileSize>" + fileSize + "</fileSize>\r\n");
                sb.Append("        <fileMd5>" + fileMd5 + "</fileMd5>\r\n");
                sb.Append("        <filePath>" + filePath + "</filePath>\r\n");
                sb.Append("        <zbNormId>" + tbwjzc.Id.Replace("ZHAOBIAO_", "") + "</zbNormId>\r\n");
                sb.Append("        <remark></remark>\r\n");
                sb.Append("    </com.golden.ex.bids.base.domain.model.tenderfile.BdKbTenderFile>\r\n");
            }
            if (File.Exists(temppath + "tbwj\\1" + "\\gclqd.xml"))
            {
                // The bill entry has fixed type 1 and path gclqd.xml. Its size is rounded up to
                // whole megabytes and its MD5 is computed from the file on disk.
                FileInfo fileInfo = new FileInfo(temppath + "tbwj\\1" + "\\gclqd.xml");
                sb.Append("    <com.golden.ex.bids.base.domain.model.tenderfile.BdKbTenderFile>\r\n");
                sb.Append("        <fileType>1</fileType>\r\n");
                sb.Append("        <fileName>" + System.Security.SecurityElement.Escape(gclqdFileName) + "</fileName>\r\n");
                sb.Append("        <fileSize>" + Math.Ceiling(fileInfo.Length / 1024d / 1024d) + "M</fileSize>\r\n");
                sb.Append("        <fileMd5>" + FileUtils.GetMD5HashFromFile(temppath + "tbwj\\1" + "\\gclqd.xml") + "</fileMd5>\r\n");
                sb.Append("        <filePath>gclqd.xml</filePath>\r\n");
                sb.Append("        <remark></remark>\r\n");
                sb.Append("    </com.golden.ex.bids.base.domain.model.tenderfile.BdKbTenderFile>\r\n"); 
            }


            sb.Append("</list>");
            FileUtils.writeFile(temppath + "tbwj/上传文件.xml", sb.ToString());
        }

        private void Main1Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // isExit skips the prompt. With unsaved changes, Yes saves and No discards, and both
            // end by killing the process rather than letting the close finish. Cancel keeps the
            // form open. Without changes the form closes normally.
            if (isExit)
            {
                return;
            }
            if (isProjectChange)
            {
                DialogResult rs = MessageBox.Show("是否保存？", "提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information);
                if (rs == DialogResult.Yes)
                {
                    save(true);
                    Process.GetCurrentProcess().Kill();
                }
                else if (rs == DialogResult.No)
                {
                    Process.GetCurrentProcess().Kill();
                }
                else if (rs == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
            }
            isProjectChange = false;

        }

        private void 操作指引ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            _oiForm = new OIForm();
            // The Disposed handler clears _oiForm, so once the modal dialog returns and Dispose
            // runs, the field is null again.
            _oiForm.Disposed += ((object s, EventArgs ea) => _oiForm = null);
            _oiForm.ShowDialog(this);
            _oiForm.Dispose();


        }

        private void uiSymbolButton_new_file_Click(object sender, EventArgs e)
        {
            newProject();
        }
    }
}
