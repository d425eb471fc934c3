/*
 * Loads an encrypted bid package and keeps several bid-file XML parts in sync with grids and an
 * embedded browser. qzzfXml reads the package, decrypts and unpacks it into a timestamped working
 * folder, and then calls loadFile. The other methods read or rewrite XML under temppath (tbwj) or
 * temppathZbwj (zbwj), and then rebuild the matching in-memory lists and controls. Order matters:
 * getPdqd must fill bdqdcsList before scCgqdList can filter purchase entries. getTbPsnrym must
 * fill tbPsnrymList before GetPsnr attaches page numbers. Each edit path sets isProjectChange.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Management;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;
using Sunny.UI;
using System.Data.OleDb;

namespace tenderFileEdit

{
    public partial class Main1Form : Form
    {
        /// <summary>
        /// Only zbFileContent and timestamp are taken from the root's direct children. The content
        /// is decrypted piece by piece and base64-decoded into an archive. That archive is unpacked
        /// into temppath\zbwj\ and then deleted. If Base64StringToFile returns false, nothing is
        /// unpacked or loaded, but temppath and temppathZbwj have already been reset.
        /// </summary>
        private void qzzfXml(String path)
        {
            // Nested elements are ignored, and if a name repeats, the last element's value wins.
            IEnumerable<XElement> childList = from el in XDocument.Load(@path).Root.Elements()
                                              select el;
            string zbFileContent = null;
            StringBuilder sb = new StringBuilder();

            foreach (XElement e in childList)
            {
                if (e.Name == "zbFileContent")
                {
                    zbFileContent = e.Value;
                }
                else if (e.Name == "timestamp")
                {
                    // zbfileversion is a field that is not cleared here, so a package with no
                    // timestamp element keeps whatever value it already held.
                    zbfileversion = e.Value;
                }
            }
            // The working folder is dir plus temp\ plus a timestamp, with the unpacked bid
            // documents under its zbwj\ subfolder.
            temppath = dir + "temp\\" + Mystring.GetTimeStamp() + "\\";
            temppathZbwj = temppath + "zbwj\\";
            // Each string returned here is decrypted on its own, and the plaintexts are appended
            // in list order to form one base64 text.
            List<String> list = Mystring.getStrList(zbFileContent, 1048);
            //解密文件内容
            int sum = list.Count;
            int cur = 0;
            foreach (String s in list)
            {
                sb.Append(AesUtil.AesDecrypt(s));
                cur++;
                if (cur % 20 == 0)
                {
                    // cur * 100 / sum is integer division done before the conversion to double.
                    // With cur 20 and sum 30 it gives 2000 / 30 = 66, so "66%" is shown. Progress
                    // is reported only at multiples of 20, so a trailing partial batch is never
                    // announced.
                    double percent = cur * 100 / sum;
                    ExecuteTask("解密招标文件 已完成" + percent + "%");
                }
            }

            ExecuteTask("招标文件转码");
            // The decrypted text is base64 and is written out as the binary archive that the next
            // step unpacks.
            if (Mystring.Base64StringToFile(sb.ToString(), dir + "\\temp\\qzzf.jmzbwj"))
            {
                // The paths are recomputed from a fresh timestamp, so the unpack target is the
                // folder built here.
                temppath = dir + "temp\\" + Mystring.GetTimeStamp() + "\\";
                temppathZbwj = temppath + "zbwj\\";
                ExecuteTask("解压招标文件");
                // The archive must be unpacked before it is deleted on the next line. Deleting it
                // first would leave nothing to load.
                SharpZip.UnpackFiles(dir + "\\temp\\qzzf.jmzbwj", temppathZbwj);
                File.Delete(dir + "temp\\qzzf.jmzbwj");

                ExecuteTask("正在加载招标文件内容");
                // The version file is written only when the timestamp was non-empty.
                if (zbfileversion != null && zbfileversion.Length > 0)
                {
                    FileUtils.writeFile(temppath + "/zbwj/zbfileversion.db", zbfileversion);
                }
                // loadFile runs only after the unpacked files and the optional version file exist.
                loadFile();
            }

        }


        /// <summary>
        /// Resets tbCgqdList to empty and repopulates it only when a saved 采购清单.xml exists in the
        /// bid folder.
        /// </summary>
        private void GetTbCgqd()
        {
            tbCgqdList = new List<TbCgqd>();
            if (!File.Exists(temppath + "tbwj\\采购清单.xml"))
            {
                return;
            }
            scCgqdList();
        }

        /// <summary>
        /// Flattens the purchase grid into one element per cell, leaving out the 序号 column. Each
        /// element carries the header text, the column name as code, the escaped value, the column
        /// index as orderNum and the zero-based row index as lineNum. The file is then rewritten
        /// and reloaded through scCgqdList.
        /// </summary>
        private void saveCgqd()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<list>\r\n");
            for (int i = 0; i < cgqd_dataGridView.RowCount; i++)
            {
                for (int j = 0; j < cgqd_dataGridView.ColumnCount; j++)
                {
                    string cod = cgqd_dataGridView.Columns[j].Name;
                    string name = cgqd_dataGridView.Columns[j].HeaderText;
                    // Column 0 is 序号 in the layout built by showPdqd, so saved orderNum values
                    // start at 1. For row 0, column 2, the element gets orderNum 2 and lineNum 0.
                    if (cod == "序号")
                    {
                        continue;
                    }
                    // Convert.ToString turns a null cell into an empty string, and Escape replaces
                    // XML special characters so the value can sit inside an element.
                    string val = System.Security.SecurityElement.Escape(Convert.ToString(cgqd_dataGridView.Rows[i].Cells[j].Value));

                    sb.Append("    <com.golden.ex.bids.base.domain.model.tenderpurchase.BdKbTenderPurchaseList>\r\n");
                    sb.Append("        <name>" + name + "</name>\r\n");
                    sb.Append("        <code>" + cod + "</code>\r\n");
                    sb.Append("        <inputValue>" + val + "</inputValue>\r\n");
                    sb.Append("        <orderNum>" + j + "</orderNum>\r\n");
                    sb.Append("        <lineNum>" + i + "</lineNum>\r\n");
                    sb.Append("    </com.golden.ex.bids.base.domain.model.tenderpurchase.BdKbTenderPurchaseList>\r\n");
                }
            }
            sb.Append("</list>");
            // Windows accepts both slash styles, so this forward-slash path names the same file
            // that the backslash paths read.
            FileUtils.writeFile(temppath + "tbwj/采购清单.xml", sb.ToString());
            // Reloading from disk keeps tbCgqdList equal to what was just saved.
            scCgqdList();
            isProjectChange = true;
        }

        /// <summary>
        /// Keeps only saved entries whose code matches a parameter in bdqdcsList, and attaches that
        /// parameter's TenderModifyCode. A code shared by two parameters is added twice. If the
        /// file is missing, tbCgqdList is left as it was.
        /// </summary>
        private void scCgqdList()
        {
            if (File.Exists(temppath + "tbwj\\采购清单.xml"))
            {
                IEnumerable<XElement> childList = from el in XDocument.Load(@temppath + "tbwj\\采购清单.xml").Root.Elements()
                                                  select el;
                tbCgqdList = new List<TbCgqd>();
                foreach (XElement e in childList)
                {
                    //过滤掉不需要录入的内容

                    foreach (Bdqdcs b in bdqdcsList)
                    {
                        if (b.Code == isEmpty(e.Element("code")))
                        {
                            tbCgqdList.Add(new TbCgqd(isEmpty(e.Element("name")), isEmpty(e.Element("code")), isEmpty(e.Element("inputValue")), isEmpty(e.Element("orderNum")), isEmpty(e.Element("lineNum")), b.TenderModifyCode));
                        }
                    }

                }

            }
        }

        /// <summary>
        /// 投标函修改
        /// </summary>
        /// <param name="data">以{split}分隔的“编码{split:}值”列表</param>
        public void toubiaohanChangeJs(string data)
        {
            // Rebuilds 投标函.xml from data, appends the pcInfo entries, writes the file, and reloads
            // tbTbhList from it.
            StringBuilder sb = new StringBuilder();
            sb.Append("<list>\r\n");
            if (data != null && data.Length > 0)
            {
                // For example, "a{split:}1{split}b{split:}2" yields two entries: code a with value
                // 1, and code b with value 2.
                string[] datas = Regex.Split(data, "{split}", RegexOptions.IgnoreCase);
                foreach (string s in datas)
                {
                    // arr[1] is the value, and any text after a second {split:} separator is
                    // dropped. Only the value is XML-escaped; the code is inserted as given.
                    string[] arr = Regex.Split(s, "{split:}", RegexOptions.IgnoreCase);

                    sb.Append("    <com.golden.ex.bids.base.domain.model.tenderletter.BdKbTenderLetter>\r\n");
                    sb.Append("        <code>" + arr[0] + "</code>\r\n");
                    sb.Append("        <inputValue>" + System.Security.SecurityElement.Escape(arr[1]) + "</inputValue>\r\n");
                    sb.Append("        <remark></remark>\r\n");
                    sb.Append("    </com.golden.ex.bids.base.domain.model.tenderletter.BdKbTenderLetter>\r\n");
                }
            }

            // Each pcInfo string is split on ':'. The first part is the code and the second is the
            // value, inserted without escaping, so text after a second colon is dropped.
            foreach (string s in pcInfo)
            {
                string[] arr = s.Split(':');
                sb.Append("    <com.golden.ex.bids.base.domain.model.tenderletter.BdKbTenderLetter>\r\n");
                sb.Append("        <code>" + arr[0] + "</code>\r\n");
                sb.Append("        <inputValue>" + arr[1] + "</inputValue>\r\n");
                sb.Append("        <remark></remark>\r\n");
                sb.Append("    </com.golden.ex.bids.base.domain.model.tenderletter.BdKbTenderLetter>\r\n");
            }
            sb.Append("</list>");
            FileUtils.writeFile(temppath + "tbwj/投标函.xml", sb.ToString());
            tbTbhList = new List<TbTbh>();

            // With no saved file, tbTbhList gets one empty entry per {{code}} placeholder in the
            // template.
            if (!File.Exists(temppath + "tbwj\\投标函.xml"))
            {
                string[] tbh = Regex.Split(xmxx.TenderLetter, "{{", RegexOptions.IgnoreCase);
                for (int i = 1; i < tbh.Length; i++)
                {
                    string[] x = Regex.Split(tbh[i], "}}", RegexOptions.IgnoreCase);
                    string c = x[0];
                    tbTbhList.Add(new TbTbh(c, null, null));

                }
            }
            else
            {
                // Reading the file back makes tbTbhList hold exactly what was written, including
                // the pcInfo rows.
                IEnumerable<XElement> childList = from el in XDocument.Load(@temppath + "tbwj\\投标函.xml").Root.Elements()
                                                  select el;

                foreach (XElement e in childList)
                {
                    tbTbhList.Add(new TbTbh(isEmpty(e.Element("code")), isEmpty(e.Element("inputValue")), isEmpty(e.Element("remark"))));
                }
            }
            isProjectChange = true;
        }

        /// <summary>
        /// Reloads tbTbhList from the saved 投标函.xml. When that file is absent, it builds the
        /// entries from the placeholders in xmxx.TenderLetter and prefills the three codes that map
        /// to project information.
        /// </summary>
        private void GetTbTbh()
        {
            tbTbhList = new List<TbTbh>();
            if (!File.Exists(temppath + "tbwj\\投标函.xml"))
            {
                // Splitting on "{{" leaves the text before the first placeholder in segment 0, so
                // the loop starts at 1. For "A{{xmmc}}B{{TBBJ}}" the segments are "A", "xmmc}}B"
                // and "TBBJ}}", which give codes xmmc and TBBJ.
                string[] tbh = Regex.Split(xmxx.TenderLetter, "{{", RegexOptions.IgnoreCase);
                for (int i = 1; i < tbh.Length; i++)
                {
                    string[] x = Regex.Split(tbh[i], "}}", RegexOptions.IgnoreCase);
                    string c = x[0];
                    // zbdw, xmmc and xmbh start with the bidder, section name and section number;
                    // every other code starts with no value.
                    if (c == "zbdw")
                    {
                        tbTbhList.Add(new TbTbh(c, xmxx.Bidder, null));
                    }
                    else if (c == "xmmc")
                    {
                        tbTbhList.Add(new TbTbh(c, xmxx.SectionName, null));
                    }
                    else if (c == "xmbh")
                    {
                        tbTbhList.Add(new TbTbh(c, xmxx.SectionNo, null));
                    }
                    else
                    {
                        tbTbhList.Add(new TbTbh(c, null, null));
                    }
                }
                // Returning here keeps the template-derived list from being mixed with file
                // entries.
                return;
            }
            IEnumerable<XElement> childList = from el in XDocument.Load(@temppath + "tbwj\\投标函.xml").Root.Elements()
                                              select el;

            foreach (XElement e in childList)
            {
                tbTbhList.Add(new TbTbh(isEmpty(e.Element("code")), isEmpty(e.Element("inputValue")), isEmpty(e.Element("remark"))));
            }
        }


        /// <summary>
        /// Builds two outputs from tbTbhList at once. One is the tender-letter XML, which is
        /// returned. The other is a copy of the template in which each {{code}} becomes a text
        /// input with that name and id, holding the HTML-encoded value. The HTML is sent to
        /// webBrowser_tbh and the XML string is returned.
        /// </summary>
        private String ToubiaohanChange()
        {
            string tbh = xmxx.TenderLetter;
            StringBuilder sb = new StringBuilder();
            sb.Append("<list>\r\n");
            foreach (TbTbh tt in tbTbhList)
            {
                sb.Append("    <com.golden.ex.bids.base.domain.model.tenderletter.BdKbTenderLetter>\r\n");
                sb.Append("        <code>" + tt.Code + "</code>\r\n");
                sb.Append("        <inputValue>" + System.Security.SecurityElement.Escape(tt.InputValue) + "</inputValue>\r\n");
                sb.Append("        <remark></remark>\r\n");
                // TBZBJ and TBBJ inputs also get keyup and paste handlers that undo an entry that
                // is not a number or that contains a space. The other inputs only report changes.
                if (tt.Code == "TBZBJ" || tt.Code == "TBBJ")
                {
                    // String.Replace replaces every occurrence, so a placeholder that appears
                    // twice becomes two inputs with the same id.
                    tbh = tbh.Replace("{{" + tt.Code + "}}", "<input type='text'onkeyup=\"if (isNaN(value)) {execCommand('undo')} else if (value.indexOf(' ')>-1) {execCommand('undo')}\" onafterpaste=\"if (isNaN(value)) execCommand('undo')\" onchange='change(this)' placeholder='（必填）' name='" + tt.Code + "' id='" + tt.Code + "' value='" + System.Net.WebUtility.HtmlEncode(tt.InputValue) + "'>");
                }
                else
                {
                    tbh = tbh.Replace("{{" + tt.Code + "}}", "<input type='text' onchange='change(this)' placeholder='（必填）' name='" + tt.Code + "' id='" + tt.Code + "' value='" + System.Net.WebUtility.HtmlEncode(tt.InputValue) + "'>");
                }

                sb.Append("    </com.golden.ex.bids.base.domain.model.tenderletter.BdKbTenderLetter>\r\n");
            }

            // The same pcInfo rows are appended as in toubiaohanChangeJs, so XML from either path
            // carries them.
            foreach (string s in pcInfo)
            {
                string[] arr = s.Split(':');
                sb.Append("    <com.golden.ex.bids.base.domain.model.tenderletter.BdKbTenderLetter>\r\n");
                sb.Append("        <code>" + arr[0] + "</code>\r\n");
                sb.Append("        <inputValue>" + arr[1] + "</inputValue>\r\n");
                sb.Append("        <remark></remark>\r\n");
                sb.Append("    </com.golden.ex.bids.base.domain.model.tenderletter.BdKbTenderLetter>\r\n");
            }

            sb.Append("</list>");
            // The browser receives a single string in which "showContent" and the HTML are joined
            // by '|'.
            Mystring.EXEC_JS(webBrowser_tbh, "showContent|" + tbh);
            isProjectChange = true;
            return sb.ToString();
        }

        /// <summary>
        /// Loads the section list parameters into bdqdcsList and the default list rows into
        /// bdqdlbList, and then draws the purchase grid. When 标段清单参数.xml is absent it returns at
        /// once, leaving both lists and the grid as they were.
        /// </summary>
        private void getPdqd()
        {
            if (!File.Exists(temppathZbwj + "\\标段清单参数.xml"))
            {
                return;
            }
            IEnumerable<XElement> childList = from el in XDocument.Load(@temppathZbwj + "\\标段清单参数.xml").Root.Elements()
                                              select el;
            bdqdcsList = new List<Bdqdcs>();
            bdqdlbList = new List<Bdqdlb>();
            foreach (XElement e in childList)
            {
                // The arguments are positional, so their order must match the Bdqdcs constructor's
                // parameter order.
                bdqdcsList.Add(new Bdqdcs(isEmpty(e.Element("id")), isEmpty(e.Element("sectionId")), isEmpty(e.Element("paramId"))
                    , isEmpty(e.Element("name")), isEmpty(e.Element("code")), isEmpty(e.Element("paramType")), isEmpty(e.Element("paramTypeCode")),
                    isEmpty(e.Element("tenderView")), isEmpty(e.Element("tenderViewCode")), isEmpty(e.Element("tenderModify"))
                    , isEmpty(e.Element("tenderModifyCode")), isEmpty(e.Element("bidderValid")), isEmpty(e.Element("tenderValid")), isEmpty(e.Element("summaryType")),
                    isEmpty(e.Element("summaryTypeCode")), isEmpty(e.Element("annouceShow")), isEmpty(e.Element("announceShowCode")), isEmpty(e.Element("orderNum")),
                    isEmpty(e.Element("companyCode")), isEmpty(e.Element("companyName")), isEmpty(e.Element("employeeCode")), isEmpty(e.Element("operatorCode"))
                    , isEmpty(e.Element("dataSystemdate")), isEmpty(e.Element("dataTimestamp"))));


            }

            childList = from el in XDocument.Load(@temppathZbwj + "\\标段清单列表.xml").Root.Elements()
                        select el;
            bdqdlbList = new List<Bdqdlb>();

            foreach (XElement e in childList)
            {
                bdqdlbList.Add(new Bdqdlb(isEmpty(e.Element("id")), isEmpty(e.Element("sectionId")), isEmpty(e.Element("name"))
                   , isEmpty(e.Element("code")), isEmpty(e.Element("inputValue")), isEmpty(e.Element("lineNum")), isEmpty(e.Element("companyCode")),
                   isEmpty(e.Element("companyName")), isEmpty(e.Element("employeeCode")), isEmpty(e.Element("dataSystemdate"))));


            }
            // showPdqd needs both lists filled, so it runs last.
            showPdqd();
        }

        /// <summary>
        /// Column 3 holds the page text and hidden column 4 holds the item id, matching the layout
        /// built in bjxmlcps. After the check, the page number is saved into the matching item, all
        /// items from every tab are written to 评审内容页码.xml, and tbPsnrymList is reloaded.
        /// </summary>
        private void uiDataGridView_psnr_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            string curId = Convert.ToString(this.uiDataGridView_psnr.Rows[e.RowIndex].Cells[4].Value);
            string curPageCode = Convert.ToString(this.uiDataGridView_psnr.Rows[e.RowIndex].Cells[3].Value);
            // Only digits, ASCII commas and full-width commas are allowed, and an empty value
            // passes. Any other character clears both the cell and the value about to be stored.
            for (int i = 0; i < curPageCode.Length; i++)
            {
                string ss = curPageCode.Substring(i, 1);
                if (!"0123456789,，".Contains(ss))
                {
                    MessageBox.Show("只能输入数字和逗号");
                    this.uiDataGridView_psnr.Rows[e.RowIndex].Cells[3].Value = "";
                    curPageCode = "";
                    break;
                }
            }
            StringBuilder sb;
            // The edit is stored on the in-memory item first, so the loop below writes it together
            // with every other item's page numbers.
            bjxmlcpsList.Where(c => c.Id == curId).FirstOrDefault().Value = curPageCode;
            sb = new StringBuilder();
            sb.Append("<list>\r\n");
            foreach (Bjxmlcps c in bjxmlcpsList)
            {
                string id = c.Id;
                string pageNo = c.Value;
                sb.Append("    <com.golden.ex.bids.base.domain.model.tenderevalcontentpage.BdKbTenderEvalContentPage>\r\n");
                sb.Append("        <evalContentId>" + id + "</evalContentId>\r\n");
                // Full-width commas are saved as ASCII ones, so "3，5" is written as "3,5".
                sb.Append("        <pageNo>" + pageNo.Replace("，", ",") + "</pageNo>\r\n");
                sb.Append("        <remark></remark>\r\n");
                sb.Append("    </com.golden.ex.bids.base.domain.model.tenderevalcontentpage.BdKbTenderEvalContentPage>\r\n");
            }

            sb.Append("</list>");
            FileUtils.writeFile(temppath + "tbwj/评审内容页码.xml", sb.ToString());

            // Reloading keeps tbPsnrymList consistent with the file, and GetPsnr uses that list
            // for page numbers.
            getTbPsnrym();
            isProjectChange = true;
        }

        /// <summary>
        /// Each tab's Name is a Bjxmlc Id, set in showPsnr, so switching tabs rebuilds the grid for
        /// that flow node's items. The null guard covers moments when no tab is selected, such as
        /// while showPsnr removes every page.
        /// </summary>
        private void uiTabControl_psnr_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.uiTabControl_psnr.SelectedTab == null)
            {
                return;
            }
            string tabName = this.uiTabControl_psnr.SelectedTab.Name;
            psnrCurOrd = uiTabControl_psnr.SelectedIndex;
            bjxmlcps(tabName);
            isProjectChange = true;
        }


        /// <summary>
        /// Fills bjxmlcList from the flow file. When the evaluation-content file exists, it also
        /// fills bjxmlcpsList, giving each item its saved page number, and draws the tabs.
        /// getTbPsnrym must run first, or every page number starts empty.
        /// </summary>
        private void GetPsnr()
        {
            IEnumerable<XElement> childList = from el in XDocument.Load(@temppathZbwj + "\\编制项目流程.xml").Root.Elements()
                                              select el;
            bjxmlcList = new List<Bjxmlc>();
            bjxmlcpsList = new List<Bjxmlcps>();
            foreach (XElement e in childList)
            {

                bjxmlcList.Add(new Bjxmlc(isEmpty(e.Element("id")), isEmpty(e.Element("sectionId")), isEmpty(e.Element("nodeId")), isEmpty(e.Element("nodeName")), isEmpty(e.Element("evalMethodNo")),
                    isEmpty(e.Element("tendererUrl")), isEmpty(e.Element("biddingAgentUrl")), isEmpty(e.Element("bidderUrl")), isEmpty(e.Element("examineUrl")), isEmpty(e.Element("supervisorUrl")), isEmpty(e.Element("evalContent")),
                   isEmpty(e.Element("evalType")), isEmpty(e.Element("evalTypeCode")), isEmpty(e.Element("evalAuth")), isEmpty(e.Element("evalAuthCode")), isEmpty(e.Element("summaryType")), isEmpty(e.Element("summaryTypeCode")),
                   isEmpty(e.Element("param")), isEmpty(e.Element("orderNum")), isEmpty(e.Element("companyCode")), isEmpty(e.Element("companyName")), isEmpty(e.Element("employeeCode")), isEmpty(e.Element("operatorCode")),
                   isEmpty(e.Element("dataSystemdate")), isEmpty(e.Element("dataTimestamp")), isEmpty(e.Element("total"))
                    ));
            }

            if (File.Exists(temppathZbwj + "\\编制项目流程评审内容.xml"))
            {
                childList = from el in XDocument.Load(@temppathZbwj + "\\编制项目流程评审内容.xml").Root.Elements()
                            select el;
                bjxmlcpsList = new List<Bjxmlcps>();
                foreach (XElement e in childList)
                {

                    string id = isEmpty(e.Element("id"));
                    string pageCode = "";
                    // If several saved rows share an id, the last one wins; with no match the page
                    // stays "".
                    foreach (TbPsnrym t in tbPsnrymList)
                    {
                        if (id == t.EvalContentId)
                        {
                            pageCode = t.PageNo;
                        }
                    }

                    bjxmlcpsList.Add(new Bjxmlcps(isEmpty(e.Element("id")), isEmpty(e.Element("sectionId")), isEmpty(e.Element("evalItem")), isEmpty(e.Element("evalContent")),
                      isEmpty(e.Element("orderNum")), isEmpty(e.Element("companyCode")), isEmpty(e.Element("companyName")), isEmpty(e.Element("employeeCode")), isEmpty(e.Element("dataSystemdate"))
                       , isEmpty(e.Element("sectionflowId")), pageCode));
                }
                this.showPsnr();
            }
        }


        /// <summary>
        /// Resets tbPsnrymList to empty and fills it only when the bid folder has a saved
        /// 评审内容页码.xml.
        /// </summary>
        private void getTbPsnrym()
        {
            tbPsnrymList = new List<TbPsnrym>();
            if (!File.Exists(temppath + "tbwj\\评审内容页码.xml"))
            {
                return;
            }
            IEnumerable<XElement> childList2 = from el in XDocument.Load(temppath + "tbwj\\评审内容页码.xml").Root.Elements()
                                               select el;

            foreach (XElement e in childList2)
            {

                tbPsnrymList.Add(new TbPsnrym(isEmpty(e.Element("evalContentId")), isEmpty(e.Element("pageNo")), isEmpty(e.Element("remark"))));
            }
        }

        /// <summary>
        /// Clears the grid columns and every tab, then adds one tab per flow node whose EvalContent
        /// is "1", in list order. The first such node's items are shown. If there is none, id stays
        /// null and bjxmlcps(null) shows only items whose SectionflowId is null.
        /// </summary>
        private void showPsnr()
        {
            string id = null;
            uiDataGridView_psnr.Columns.Clear();
            // Tabs are removed from the last index down, so removing one does not shift the
            // indices still to be visited.
            for (int i = uiTabControl_psnr.TabPages.Count - 1; i >= 0; i--)
            {
                this.uiTabControl_psnr.TabPages.RemoveAt(i);
            }
            foreach (Bjxmlc b in bjxmlcList)
            {
                if (b.EvalContent == "1")
                {
                    TabPage t = new TabPage();
                    t.Name = b.Id;
                    t.Text = b.NodeName;
                    this.uiTabControl_psnr.Controls.Add(t);
                    if (id == null)
                    {
                        id = b.Id;
                    }

                }

            }

            this.bjxmlcps(id);
        }

        /// <summary>
        /// Rebuilds five fixed columns: number, item, standard, page and a hidden id. Only the page
        /// column is editable. It then adds one row per item whose SectionflowId equals pid.
        /// uiDataGridView_psnr_CellEndEdit relies on this order, reading column 3 as the page and
        /// column 4 as the id.
        /// </summary>
        private void bjxmlcps(String pid)
        {
            this.uiDataGridView_psnr.Columns.Clear();

            // 创建列元素并设置其“HeaderText”属性
            DataGridViewTextBoxColumn xh = new DataGridViewTextBoxColumn();
            xh.Name = "xh";
            xh.DataPropertyName = "col1";
            xh.HeaderText = "序号";
            xh.Width = 100;
            xh.ReadOnly = true;
            this.uiDataGridView_psnr.Columns.Add(xh);

            DataGridViewTextBoxColumn psxm = new DataGridViewTextBoxColumn();
            psxm.Name = "psxm";
            psxm.DataPropertyName = "col2";
            psxm.HeaderText = "评审项目";
            psxm.Width = 300;
            psxm.ReadOnly = true;
            this.uiDataGridView_psnr.Columns.Add(psxm);

            DataGridViewTextBoxColumn psbz = new DataGridViewTextBoxColumn();
            psbz.Name = "psbz";
            psbz.DataPropertyName = "col3";
            psbz.HeaderText = "评审标准";
            psbz.Width = 400;
            psbz.ReadOnly = true;
            this.uiDataGridView_psnr.Columns.Add(psbz);

            DataGridViewTextBoxColumn page = new DataGridViewTextBoxColumn();
            page.Name = "page";
            page.DataPropertyName = "col4";
            page.HeaderText = "页码";
            page.Width = 200;
            this.uiDataGridView_psnr.Columns.Add(page);

            DataGridViewTextBoxColumn id = new DataGridViewTextBoxColumn();
            id.Name = "id";
            id.ReadOnly = true;
            id.DataPropertyName = "col5";
            id.HeaderText = "id";
            id.Visible = false;
            this.uiDataGridView_psnr.Columns.Add(id);


            foreach (Bjxmlcps c in bjxmlcpsList)
            {
                if (c.SectionflowId == pid)
                {
                    int index = this.uiDataGridView_psnr.Rows.Add();
                    this.uiDataGridView_psnr.Rows[index].Cells[0].Value = c.OrderNum;
                    this.uiDataGridView_psnr.Rows[index].Cells[1].Value = c.EvalItem;
                    this.uiDataGridView_psnr.Rows[index].Cells[2].Value = c.EvalContent;
                    this.uiDataGridView_psnr.Rows[index].Cells[3].Value = c.Value;
                    this.uiDataGridView_psnr.Rows[index].Cells[4].Value = c.Id;
                }
            }


            // In Fill mode, visible columns share the width by FillWeight, and the default weight
            // is 100. Here the weights are 15 + 100 + 160 + 30 = 305, so the page column gets
            // about 30/305, roughly 10%, of the width.
            this.uiDataGridView_psnr.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;//列对齐方式
            this.uiDataGridView_psnr.Columns[0].FillWeight = 15;//调整单列宽度权数
            this.uiDataGridView_psnr.Columns[2].FillWeight = 160;
            this.uiDataGridView_psnr.Columns[3].FillWeight = 30;

            //设置DataGridView列的自动调整模式
            this.uiDataGridView_psnr.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // Sorting is turned off so rows stay in list order.
            for (int i = 0; i < this.uiDataGridView_psnr.Columns.Count; i++)
            {
                this.uiDataGridView_psnr.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;//将每一列的排序模式设置为不可排序
            }
        }

        /// <summary>
        /// Every finished cell edit rewrites the whole purchase list file.
        /// </summary>
        private void cgqd_dataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            saveCgqd();
        }

        /// <summary>
        /// Reloads saved entries, then builds a 序号 column plus one column per parameter. A column
        /// is read-only when its TenderModifyCode is "0". Values come from the saved list when it
        /// has entries; otherwise they come from the defaults in bdqdlbList.
        /// </summary>
        private void showPdqd()
        {
            scCgqdList();
            cgqd_dataGridView.Columns.Clear();
            // 创建列元素并设置其“HeaderText”属性
            DataGridViewTextBoxColumn xh = new DataGridViewTextBoxColumn();
            xh.Name = "序号";
            xh.HeaderText = "序号";
            xh.Width = 80;
            xh.ReadOnly = true;
            this.cgqd_dataGridView.Columns.Add(xh);

            // num counts the matching entries for the current column, so the n-th match goes to
            // row n. maxNum is the highest row index created so far.
            int num, maxNum;
            num = 0;
            maxNum = -1;
            int dynamicColNum = 0;
            foreach (Bdqdcs bdqdcs in bdqdcsList)
            {

                DataGridViewTextBoxColumn grid = new DataGridViewTextBoxColumn();
                grid.Name = bdqdcs.Code;
                grid.DataPropertyName = bdqdcs.Code;
                grid.HeaderText = bdqdcs.Name;
                grid.Width = 300;
                if (bdqdcs.TenderModifyCode == "0")
                {
                    grid.ReadOnly = true;
                }
                this.cgqd_dataGridView.Columns.Add(grid);
                num = 0;
                // For example, if the first column has 3 matches, rows 0, 1 and 2 are created and
                // maxNum becomes 2. A second column with 4 matches then fills rows 0 to 2 and adds
                // row 3.
                if (tbCgqdList != null && tbCgqdList.Count > 0)
                {
                    foreach (TbCgqd tbCgqd in tbCgqdList)
                    {
                        if (bdqdcs.Code == tbCgqd.Code)
                        {
                            if (num > maxNum)//如果flag大于最大行数将开始加入新行
                            {
                                int newRows = this.cgqd_dataGridView.Rows.Add();
                                this.cgqd_dataGridView.Rows[newRows].Cells[dynamicColNum + 1].Value = tbCgqd.InputValue;
                                // The serial number is the new row index plus one, stored as text.
                                this.cgqd_dataGridView.Rows[newRows].Cells[0].Value = newRows + 1 + "";
                                maxNum = num;
                            }
                            else
                            {
                                this.cgqd_dataGridView.Rows[num].Cells[dynamicColNum + 1].Value = tbCgqd.InputValue;
                            }
                            num++;
                        }
                    }
                }
                else
                {
                    foreach (Bdqdlb bdqdlb in bdqdlbList)
                    {
                        if (bdqdcs.Code == bdqdlb.Code)
                        {
                            if (num > maxNum)//如果flag大于最大行数将开始加入新行
                            {
                                int newRows = this.cgqd_dataGridView.Rows.Add();
                                this.cgqd_dataGridView.Rows[newRows].Cells[dynamicColNum + 1].Value = bdqdlb.InputValue;
                                this.cgqd_dataGridView.Rows[newRows].Cells[0].Value = newRows + 1 + "";
                                maxNum = num;
                            }
                            else
                            {
                                // Default rows that already exist are placed by their one-based
                                // LineNum, so "2" goes to row index 1. Int32.Parse throws a
                                // FormatException on non-numeric text.
                                this.cgqd_dataGridView.Rows[Int32.Parse(bdqdlb.LineNum) - 1].Cells[dynamicColNum + 1].Value = bdqdlb.InputValue;
                            }
                            num++;
                        }
                    }
                }
                // dynamicColNum tracks the parameter's position, and adding 1 skips the 序号 column
                // to give the grid cell index.
                dynamicColNum++;
            }


            // The serial column is centered and given a small fill weight against the data
            // columns' default of 100.
            this.cgqd_dataGridView.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;//列对齐方式
            this.cgqd_dataGridView.Columns[0].FillWeight = 15;//调整单列宽度权数

            //设置DataGridView列的自动调整模式
            this.cgqd_dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            for (int i = 0; i < this.cgqd_dataGridView.Columns.Count; i++)
            {
                this.cgqd_dataGridView.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;//将每一列的排序模式设置为不可排序
            }
        }
    }
}
