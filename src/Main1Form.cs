/*
 * Drives the main window that opens, shows and edits a zipped project archive. The user picks an
 * archive from the current account's project folder. It is unpacked into a new timestamped temp
 * folder, and loadFile fills every view from the unpacked files. The chosen path in edtFileZip is
 * shared by the click, open and delete handlers. temppath and temppathZbwj must be set before
 * loadFile runs, because it and SetXmxx build all their paths from them. Construction points the
 * embedded browsers at local HTML pages, and Load runs init for the title, an optional upgrade and
 * a modal OIForm.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Drawing;
using Sunny.UI;
using System.Windows.Forms;
using System.Xml.Linq;

namespace tenderFileEdit
{
    [ComVisible(true)]
    public partial class Main1Form : Form
    {
        /// <summary>
        /// Holds the assembly version with its last part cut off, for example "1.2.3", which is
        /// also the value the upgrade check compares against.
        /// </summary>
        private string ver;
        private bool isGCLQDXML;
        private string gclqdFileName;
        private string pdfpath1;
        /// <summary>
        /// Together with the other string fields here, these stay null until code that sets them
        /// runs, so readers must not assume a value before a file is opened.
        /// </summary>
        private string filename;
        private string filehz;
        private string temppathZbwj;
        private string edtFileZip;
        /// <summary>
        /// Temp folder for the archive now open, ending in a backslash. It is rebuilt with a new
        /// timestamp on every open, so each open unpacks into a fresh folder and never overwrites
        /// an earlier one.
        /// </summary>
        private string temppath;
        /// <summary>
        /// Set only when the unpacked archive has a version file, so after opening an archive
        /// without one it keeps the value from the previous archive.
        /// </summary>
        private string zbfileversion;
        private string id;
        private string zyid;
        private string curTree2Id;

        string zbgclqdxmlPath = "";

        /// <summary>
        /// These lists are created when the form is built, so they are empty rather than null
        /// before any archive is loaded.
        /// </summary>
        List<UploadFiles> uploadFiles = new List<UploadFiles>();
        List<Zbwj> zbwjList = new List<Zbwj>();
        List<Tbwjzc> tbwjzcList = new List<Tbwjzc>();
        List<Gcxmhz> gcxmhzList = new List<Gcxmhz>();
        List<Zygchz> zygchzList = new List<Zygchz>();
        List<Fbfx> fbfxList = new List<Fbfx>();
        List<TbCgqd> tbCgqdList = new List<TbCgqd>();
        List<TbTbh> tbTbhList = new List<TbTbh>();
        List<TbPsnrym> tbPsnrymList = new List<TbPsnrym>();
        List<Dwgcxxb> dwgcxxbList = new List<Dwgcxxb>();
        List<Jscs> jscsList = new List<Jscs>();

        List<Rcjhz> rcjhzList = new List<Rcjhz>();
        List<Zzcs> zzcsList = new List<Zzcs>();
        List<Qtxm> qtxmList = new List<Qtxm>();
        List<Zlje> zljeList = new List<Zlje>();

        List<Clzg> clzgList = new List<Clzg>();
        List<Zygczgj> zygczgjList = new List<Zygczgj>();
        List<Jrg> jrgList = new List<Jrg>();
        List<Zcbfwf> zcbfwfList = new List<Zcbfwf>();
        List<Zxjscszgj> zxjscszgjljeList = new List<Zxjscszgj>();
        List<Zygr> zygrList = new List<Zygr>();
        List<Zycl> zyclList = new List<Zycl>();

        List<Zyjx> zyjxList = new List<Zyjx>();
        List<Fbrtgclhgcsb> fbrtgclhgcsbList = new List<Fbrtgclhgcsb>();
        List<Fbfxzhdjgljfxb> fbfxzhdjgljfxbList = new List<Fbfxzhdjgljfxb>();
        List<Jscszhdjgljfxb> jscszhdjgljfxbList = new List<Jscszhdjgljfxb>();
        //招标文件补充信息
        List<Bjxmlc> bjxmlcList = new List<Bjxmlc>();

        List<Bjxmlcps> bjxmlcpsList = new List<Bjxmlcps>();

        List<Bdqdcs> bdqdcsList = new List<Bdqdcs>();

        List<Bdqdlb> bdqdlbList = new List<Bdqdlb>();

        List<Wjzc> wjzcs = new List<Wjzc>();
        //标准清单节点
        TreeNode gclqdtn = new TreeNode();
        Gclqd gclqd = new Gclqd();

        /// <summary>
        /// Field initializers run before the constructor body, so these machine readings are taken
        /// once, as soon as the form object is created, before InitializeComponent.
        /// </summary>
        string[] pcInfo = new string[] { "mac:" + Mystring.GetMacByNetworkInterface(), "cpu: " + Mystring.GetCPUNumber(), "disk:" + Mystring.GetHardDiskNumber(), "mainboard:" + Mystring.GetBIOSSerialNumber(), "ip:" + Mystring.GetLocalIP() };
        QRCodeForm _qRCodeForm;
        CheckForm _checkForm;
        OIForm _oiForm;
        /// <summary>
        /// Application base folder used as the root for temp, project and upgrade paths below.
        /// Later code appends subfolders to it directly.
        /// </summary>
        string dir = System.AppDomain.CurrentDomain.BaseDirectory;
        ProgressForm _progressForm;
        string base64FilePath = "";
        private bool isExit = false;
        /// <summary>
        /// Cleared by loadFile each time an archive is opened.
        /// </summary>
        private bool isProjectChange = false;
        private int maxProTb = 200;
        Xmxx xmxx;

        //标准清单序号
        int zbwjCurOrd = 0;
        //评审内容序号
        int psnrCurOrd = 0;

        string hz;
        int proOrd = 0;

        /// <summary>
        /// The constructor uses controls right after InitializeComponent returns, such as the
        /// browsers and uiTitlePanel3, so these fields must be assigned by then.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private UIPanel uiPanel_menu;
        private UISymbolButton uiSymbolButton_exit;
        private UISymbolButton uiSymbolButton_sc;
        private UISymbolButton uiSymbolButton_check;
        private UISymbolButton uiSymbolButton_close_file;
        private UISymbolButton uiSymbolButton_save_file;
        private UISymbolButton uiSymbolButton_open_file;
        private UISymbolButton uiSymbolButton_new_file;
        private UITabControl uiTabControl_main;
        private TabPage tabPage8;
        private SplitContainer splitContainer1;
        private UITreeView uiTreeView_zbwj;
        private Panel zbwjOtherFileNamepanel;
        private Label label2;
        private Label zbwjOtherFilenameLable;
        private Label label3;
        private WebBrowser webBrowser_zbwj;
        private TabPage tabPage9;
        private SplitContainer splitContainer7;
        private UITreeView uiTreeView_tbwj;
        private Panel panel_zbxmxx;
        private UITitlePanel uiTitlePanel2;
        private SplitContainer splitContainer5;
        private UILabel uiLabel_zblxr;
        private UILabel uiLabel_zbr;
        private Label label15;
        private Label label16;
        private UILabel uiLabel_zblxdh;
        private UILabel uiLabel_zbrfrdb;
        private Label label18;
        private Label label19;
        private UITitlePanel uiTitlePanel1;
        private UILabel uiLabel_zblx;
        private Label label10;
        private SplitContainer splitContainer4;
        private UILabel uiLabel_bdmc;
        private UILabel uiLabel_zbxmmc;
        private UILabel uiLabel_xmmc;
        private Label label9;
        private Label label8;
        private Label label6;
        private UILabel uiLabel_bdbh;
        private UILabel uiLabel_zbxmbh;
        private UILabel uiLabel_xmbh;
        private Label label11;
        private Label label12;
        private Label label13;
        private UITitlePanel uiTitlePanel3;
        private UILabel uiLabel_gcgm;
        private UILabel uiLabel6;
        private UILabel uiLabel_zlyq;
        private UILabel uiLabel1;
        private SplitContainer splitContainer6;
        private UILabel uiLabel_ysbj;
        private Label label1;
        private UILabel uiLabel_gcdz;
        private UILabel uiLabel_jsdw;
        private Label label20;
        private Label label21;
        private UILabel uiLabel_bjsx;
        private Label label4;
        private UILabel uiLabel_jdbm;
        private Label label24;
        private UIPanel uiPanel_psnr;
        private UIDataGridView uiDataGridView_psnr;
        private UITabControl uiTabControl_psnr;
        private UIDataGridView cgqd_dataGridView;
        private WebBrowser webBrowser_tbh;
        private Panel panel_tb_imp_file;
        private UILabel uiLabel_imp_file1;
        private UILabel uiLabel_imp_file;
        private WebBrowser webBrowser_tbwj;
        private Panel pnl_gclqd_xml;
        private UITabControl uiTabControl_gclqd;
        private TabPage tabPage10;
        private SplitContainer splitContainer2;
        private UIButton uiButton_scpdf;
        private UITreeView uiTreeView_scpdf;
        private WebBrowser webBrowser_scpdf;
        private WebBrowser webBrowser_check;
        private UIButton zbwjOtherFileSaveas;
        private UIPanel uiPanel_select_file;
        private ListView listView_select_file;
        private UILabel uiLabel2;
        private UILabel uiLabel_select_file;
        private UIButton btn_imp_file1;
        private UIButton btn_imp_file;
        private UIButton btn_dcgclqd_xml;
        private UIButton btn_dr_gclqd_xml;
        private UIPanel uiPanel1;
        private SplitContainer gclqd_datagride_splitContainer;
        private UIDataGridView gclqd_sub_dataGridView;
        private SplitContainer gclqd_sub_datagride_splitContainer;
        private UITabControl uiTabControl_gclqd_sub;
        private TabPage tabPage3;
        private TabPage tabPage2;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private UIDataGridView gclqd_dataGridView;
        private RichTextBox richTextBox_gclqd;
        private GroupBox groupBox1;
        private TabPage tabPage1;
        private GroupBox groupBox2;
        private ToolStripMenuItem 新建ToolStripMenuItem;
        private ToolStripMenuItem 打开ToolStripMenuItem;
        private ToolStripMenuItem 保存文件ToolStripMenuItem;
        private ToolStripMenuItem 关闭文件ToolStripMenuItem;
        private ToolStripMenuItem 退出ToolStripMenuItem;
        private ToolStripMenuItem 检查ToolStripMenuItem;
        private ToolStripMenuItem 生成ToolStripMenuItem;
        private UIProcessBar uiProcessBar_sc;
        private UIProcessBar uiProcessBar_tb;
        private ToolStripMenuItem 操作指引ToolStripMenuItem;
        private Label label_psnr_ts;
        private UISymbolButton uiSymbolButton_file_del;
        private UISymbolButton uiSymbolButton_file_open;
        private UIButton uiButton_next1;
        private Panel panel_tbh;
        private UIButton uiButton_next_tbh;
        private UIButton uiButton_prev_tbh;
        private Panel panel_kbylb;
        private UIButton uiButton_next_kbylb;
        private UIButton uiButton_prev_kbylb;
        private UIButton uiButton_next_impfile;
        private UIButton uiButton_prev_impfile;
        private UIButton uiButton_next_impfile1;
        private UIButton uiButton_prev_impfile1;
        private UIButton uiButton_prev_psnr;
        private UIButton uiButton_next_psnr;
        private UIButton uiButton_next_gclqd;
        private UIButton uiButton_prev_gclqd;
        private LinkLabel linkLabel_open_file_path;
        private LinkLabel linkLabel_scpdf;
        private UIDataGridView uiDataGridViewImpFile;
        private Label lblStatus;

        /// <summary>
        /// Sets the embedded browser's document mode before any control is created, then builds the
        /// controls and points three browsers at local pages.
        /// </summary>
        public Main1Form()
        {
            int BrowserVer;

            //获取WebBrowser控件的版本
            BrowserVer = Mystring.GetBrowserVersion();
            // When this branch is taken the level is capped at 11, so a reported 9 stays 9 and 12
            // becomes 11. Otherwise it is raised to at least 7, so 6 becomes 7 and 10 stays 10.
            if (Mystring.IfWindowsSupport())
            {
                //初始化注册表，修改webform浏览器控件版本，使其支持HTML5的模式。
                Mystring.SetWebBrowserFeatures(BrowserVer < 11 ? BrowserVer : 11);
            }
            else
            {
                //否则初始化注册表，使用最大的webForm浏览器控件支持的文档标准模式，支持HTML5的模式。
                Mystring.SetWebBrowserFeatures(BrowserVer < 7 ? 7 : BrowserVer);
            }

            InitializeComponent();

            //取消线程报错
            Control.CheckForIllegalCrossThreadCalls = false;
            // ObjectForScripting only accepts a COM-visible object, which is why the class carries
            // ComVisible(true). Script in these two pages can then call the form's public members.
            webBrowser_tbh.ObjectForScripting = this;
            webBrowser_scpdf.ObjectForScripting = this;
            // The parameterless overload always loads signature.html into webBrowser_scpdf.
            webBrower();

            // The two PDF views both start on pdfshow.html.
            webBrowerPdfShow(webBrowser_zbwj);
            webBrowerPdfShow(webBrowser_tbwj);

            webBrower(webBrowser_tbh, Application.StartupPath + "\\html\\tbh.html");
            uiTitlePanel3.Visible = false;
        }


        /// <summary>
        /// Called once from Load. It fixes the title and initial layout, fills the archive list,
        /// and may show two modal dialogs before the form is usable.
        /// </summary>
        private void init()
        {
            ver = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            ver = ver.Substring(0, ver.LastIndexOf('.'));
            this.Text = DBconstants.TITLE + "V" + ver;
            gclqd_sub_datagride_splitContainer.Panel1Collapsed = true;
            uiTabControl_main.Visible = false;
            gclqd_dataGridView.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            uiDataGridView_psnr.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            uiDataGridView_psnr.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;

            cgqd_dataGridView.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            cgqd_dataGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;

            panel_zbxmxx.BringToFront();

            // Lists the account's saved archives right away, so the picker is filled before the
            // user sees the form.
            SelectFile();

            // 有新版本时打开升级窗口：升级地址答复最新版本和下载地址 {"version":"…","url":"…"}
            if (DBconstants.upgradeUrl != "")
            {
                // Downloads and parses the JSON reply synchronously on the UI thread. A network or
                // parse error is not caught here and leaves init.
                Newtonsoft.Json.Linq.JObject upgrade = Newtonsoft.Json.Linq.JObject.Parse(new System.Net.WebClient().DownloadString(DBconstants.upgradeUrl));
                // Version compares part by part, so a reply of "1.2.10" counts as newer than a
                // running "1.2.9", even though it is smaller as a string.
                if (new Version((string)upgrade["version"]) > new Version(ver))
                {
                    // CreateDirectory does nothing if the folder already exists, so repeat
                    // upgrades reuse the same temp folder and the same upload.zip name.
                    Directory.CreateDirectory(dir + "autoupload\\temp\\");
                    _progressForm = new ProgressForm((string)upgrade["url"], dir + "autoupload\\temp\\upload.zip", (string)upgrade["version"]);
                    _progressForm.ShowDialog(this);
                }
            }

            _oiForm = new OIForm();
            // Clearing the field on Dispose means no later code holds a reference to a disposed
            // dialog.
            _oiForm.Disposed += (s, ea) => { _oiForm = null; };
            // ShowDialog blocks until the dialog closes, and the explicit Dispose is needed
            // because a modal form is not disposed on close.
            _oiForm.ShowDialog(this);
            _oiForm.Dispose();
        }

        private void Main1Form_Load(object sender, EventArgs e)
        {
            init();
        }
        #region 页面初始化
        /// <summary>
        /// Every overload attaches the same WB_DocumentCompleted handler and suppresses script
        /// error dialogs before it navigates.
        /// </summary>
        private void webBrower()
        {
            webBrowser_scpdf.DocumentCompleted += WB_DocumentCompleted;
            webBrowser_scpdf.ScriptErrorsSuppressed = true;
            webBrowser_scpdf.Navigate(Application.StartupPath + "\\html\\signature.html");
        }

        private void webBrower(WebBrowser webBrowser, String url)
        {
            webBrowser.DocumentCompleted += WB_DocumentCompleted;
            webBrowser.ScriptErrorsSuppressed = true;
            webBrowser.Navigate(url);
        }


        private void webBrowerPdfShow(WebBrowser webBrowser)
        {
            webBrowser.DocumentCompleted += WB_DocumentCompleted;
            webBrowser.ScriptErrorsSuppressed = true;
            webBrowser.Navigate(Application.StartupPath + "\\html\\pdfshow.html");
        }

        private void WB_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
        }


        /// <summary>
        /// Reloads the signature page's browser whenever it is resized.
        /// </summary>
        private void webBrowser_scpdf_Resize(object sender, EventArgs e)
        {
            webBrowser_scpdf.Refresh();
        }
        #endregion
        #region 读取文件

        /// <summary>
        /// Opens the double-clicked archive directly, without needing the open button.
        /// </summary>
        private void listView_select_file_DoubleClick(object sender, EventArgs e)
        {
            if (listView_select_file.SelectedItems.Count > 0)
            {
                try
                {
                    // The second column holds a label prefix followed by the full path. SelectFile
                    // added that prefix, so removing it gives back a usable file path.
                    edtFileZip = listView_select_file.SelectedItems[0].SubItems[1].Text.Replace("文件地址：", "");
                    // A timestamped subfolder keeps each open apart. The zbwj subfolder inside the
                    // unpacked archive is what SetXmxx and the version check read from.
                    temppath = dir + "temp\\" + Mystring.GetTimeStamp() + "\\";
                    temppathZbwj = temppath + "zbwj\\";
                    SharpZip.UnpackFiles(edtFileZip, temppath);
                    loadFile();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

            }
            else
            {
                // This branch is reached only when nothing is selected, so the shown count is
                // zero.
                MessageBox.Show("你选择了" + listView_select_file.SelectedItems.Count + "行！");
            }
        }

        /// <summary>
        /// A single click only records the path and enables open and delete. Nothing is unpacked
        /// until open or a double click.
        /// </summary>
        private void listView_select_file_Click(object sender, EventArgs e)
        {
            if (listView_select_file.SelectedItems.Count > 0)
            {
                try
                {
                    uiSymbolButton_file_del.Enabled = true;
                    uiSymbolButton_file_open.Enabled = true;
                    edtFileZip = listView_select_file.SelectedItems[0].SubItems[1].Text.Replace("文件地址：", "");
              
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Relies on edtFileZip from an earlier list click. The open button stays disabled until
        /// that click happens.
        /// </summary>
        private void uiSymbolButton_file_open_Click(object sender, EventArgs e)
        {
            temppath = dir + "temp\\" + Mystring.GetTimeStamp() + "\\";
            temppathZbwj = temppath + "zbwj\\";
            SharpZip.UnpackFiles(edtFileZip, temppath);
            loadFile();
        }

        private void uiSymbolButton_file_del_Click(object sender, EventArgs e)
        {
            // Only Yes deletes. No, Cancel or closing the box all return without changes.
            DialogResult dr = MessageBox.Show("是否删除？", "提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
            if (dr == DialogResult.Yes)
            {
                delEditFile();
            }
            else
            {
                return;
            }
        }

        private void delEditFile()
        {
            // This deletes the archive last selected in the list, then rebuilds the list so the
            // removed entry disappears. Nothing is selected then, so open and delete wait for a
            // row to be clicked again.
            FileUtils.deleteFile(edtFileZip);
            SelectFile();
            uiSymbolButton_file_del.Enabled = false;
            uiSymbolButton_file_open.Enabled = false;
        }

        /// <summary>
        /// Rebuilds the archive list from scratch. Clear removes the columns as well as the items,
        /// so both columns are added again on every call.
        /// </summary>
        private void SelectFile()
        {
            listView_select_file.Clear();

            int iWidth = listView_select_file.Width;
            // A width of -1 sizes each column to its longest item.
            listView_select_file.Columns.Add("新建时间", -1, HorizontalAlignment.Left);
            listView_select_file.Columns.Add("文件地址", -1, HorizontalAlignment.Left);

            listView_select_file.BeginUpdate();

            // Each account has its own folder, so only the current account's archives are listed.
            // GetFiles below fails if that folder does not exist.
            DirectoryInfo folder = new DirectoryInfo(dir + "\\project\\" + DBconstants.account + "\\");

            FileInfo[] FileList;
            FileList = folder.GetFiles();

            //排序
            Array.Sort(FileList, new FileLastTimeComparer());

            int i = 0;
            foreach (FileSystemInfo file in FileList)
            {
                ListViewItem lv = new ListViewItem();
                //设置要显示的图片索引
                lv.ImageIndex = i;
                lv.Text = "编辑时间：" + file.LastWriteTime;
                lv.Font = new Font("黑体", 11, lv.Font.Style | FontStyle.Bold);
                listView_select_file.Items.Add(lv); 

                // The path is stored with a prefix that the click and double-click handlers strip
                // off again.
                lv.SubItems.Add("文件地址：" + file.FullName);
            }
            // Tiles are 30 pixels narrower than the list's width measured before the columns were
            // added, and 65 pixels high.
            listView_select_file.TileSize = new Size(iWidth - 30, 65);

            listView_select_file.EndUpdate();
        }

        /// <summary>
        /// Expects temppath and temppathZbwj to point at a freshly unpacked archive. It makes sure
        /// the working folders exist, loads every view, and then switches the window from the
        /// picker to the editor.
        /// </summary>
        private void loadFile()
        {
            // The file, tbwj, tbwj\1 and tbwj\0 folders are created if the archive did not contain
            // them, so later code can write into them without checking.
            if (!Directory.Exists(temppath + "file\\"))
            {
                Directory.CreateDirectory(temppath + "file\\");
            }
            if (!Directory.Exists(temppath + "tbwj\\"))
            {
                Directory.CreateDirectory(temppath + "tbwj\\");
            }
            if (!Directory.Exists(temppath + "tbwj\\1\\"))
            {
                Directory.CreateDirectory(temppath + "tbwj\\1\\");
            }
            if (!Directory.Exists(temppath + "tbwj\\0\\"))
            {
                Directory.CreateDirectory(temppath + "tbwj\\0\\");
            }
            // A freshly opened archive starts out unchanged.
            isProjectChange = false;

            string zbfileversionPath = temppath + "zbwj\\zbfileversion.db";
            if (File.Exists(zbfileversionPath))
            {
                zbfileversion = FileUtils.readTxt(zbfileversionPath);
            }

            // These loaders run in this fixed order. SetXmxx must run after the archive is
            // unpacked, because it reads the project XML from temppathZbwj.
            GetTbCgqd();
            getTbPsnrym();
            SetXmxx();
            GetTbTbh();
            GetZbwjList();
            getTbwjList();
            getPdqd();
            GetPsnr();
            scpdf(false);



            // The editor tabs replace the file picker. Save, close, check and generate turn on,
            // while new and open turn off so a second archive cannot be opened over this one.
            uiTabControl_main.Visible = true;
            uiPanel_select_file.Visible = false;
            uiSymbolButton_save_file.Enabled = true;
            uiSymbolButton_close_file.Enabled = true;
            uiSymbolButton_check.Enabled = true;
            uiSymbolButton_sc.Enabled = true;


            uiSymbolButton_open_file.Enabled = false;
            uiSymbolButton_new_file.Enabled = false;

            // The menu items mirror the toolbar buttons, with the same enabled and disabled
            // pattern.
            新建ToolStripMenuItem.Enabled = false;
            打开ToolStripMenuItem.Enabled = false;
            保存文件ToolStripMenuItem.Enabled = true;
            关闭文件ToolStripMenuItem.Enabled = true;
            检查ToolStripMenuItem.Enabled = true;
            生成ToolStripMenuItem.Enabled = true;
            // ToubiaohanChange also runs at the end of SetXmxx, so it is called twice during a
            // load.
            this.ToubiaohanChange();
            this.Show_gclqd("GCLQD");
        }
        #endregion

        //设置项目信息
        private void SetXmxx()
        {
            // The path gets a doubled backslash because temppathZbwj already ends in one. A
            // missing file or a missing root element makes the load fail here.
            XElement xe = XDocument.Load(temppathZbwj + "\\项目信息.xml").Root;
            xmxx = new Xmxx();
            // Every field is read through isEmpty from the root's direct child with the matching
            // name. The root is taken as it is, with no check of its own name.
            xmxx.Id = isEmpty(xe.Element("id"));
            xmxx.UserId = isEmpty(xe.Element("userId"));
            xmxx.BidderId = isEmpty(xe.Element("bidderId"));
            xmxx.Bidder = isEmpty(xe.Element("bidder"));
            xmxx.BidderContactor = isEmpty(xe.Element("bidderContactor"));
            xmxx.BidderMobile = isEmpty(xe.Element("bidderMobile"));
            xmxx.BiddingAgencyId = isEmpty(xe.Element("biddingAgencyId"));
            xmxx.BiddingAgency = isEmpty(xe.Element("biddingAgency"));
            xmxx.ExamineName = isEmpty(xe.Element("examineName"));
            xmxx.ProjectId = isEmpty(xe.Element("projectId"));
            xmxx.ProjectName = isEmpty(xe.Element("projectName"));
            xmxx.BidProjectId = isEmpty(xe.Element("bidProjectId"));
            xmxx.BidProjectName = isEmpty(xe.Element("bidProjectName"));
            xmxx.SectionId = isEmpty(xe.Element("sectionId"));
            // The shared DBconstants.sectionNo is set from the section id, not from the sectionNo
            // element read just below.
            DBconstants.sectionNo = xmxx.SectionId;
            xmxx.SectionName = isEmpty(xe.Element("sectionName"));
            xmxx.SectionNo = isEmpty(xe.Element("sectionNo"));
            xmxx.CustomSectionNo = isEmpty(xe.Element("customSectionNo"));
            xmxx.ProjectType = isEmpty(xe.Element("projectType"));
            xmxx.ProjectTypeCode = isEmpty(xe.Element("projectTypeCode"));
            xmxx.Address = isEmpty(xe.Element("address"));
            xmxx.ProjectTime = isEmpty(xe.Element("projectTime"));
            xmxx.Quality = isEmpty(xe.Element("quality"));
            xmxx.Scale = isEmpty(xe.Element("scale"));
            xmxx.Status = isEmpty(xe.Element("status"));
            xmxx.EditTime = isEmpty(xe.Element("editTime"));
            xmxx.EvalMethodId = isEmpty(xe.Element("evalMethodId"));
            xmxx.EvalMethodName = isEmpty(xe.Element("evalMethodName"));
            xmxx.EvalMethodNo = isEmpty(xe.Element("evalMethodNo"));
            xmxx.CompanyCode = isEmpty(xe.Element("companyCode"));
            xmxx.CompanyName = isEmpty(xe.Element("companyName"));
            xmxx.EmployeeCode = isEmpty(xe.Element("employeeCode"));
            xmxx.OperatorCode = isEmpty(xe.Element("operatorCode"));
            xmxx.DataSystemdate = isEmpty(xe.Element("dataSystemdate"));
            xmxx.DataTimestamp = isEmpty(xe.Element("dataTimestamp"));
            xmxx.ProjectNo = isEmpty(xe.Element("projectNo"));
            xmxx.BidProjectNo = isEmpty(xe.Element("bidProjectNo"));
            xmxx.BidderLagalPerson = isEmpty(xe.Element("bidderLagalPerson"));
            xmxx.Constrator = isEmpty(xe.Element("constrator"));
            xmxx.BudgetPrice = isEmpty(xe.Element("budgetPrice"));
            xmxx.PriceCap = isEmpty(xe.Element("priceCap"));
            xmxx.TenderLetter = isEmpty(xe.Element("tenderLetter"));
            xmxx.ReviewType = isEmpty(xe.Element("reviewType"));
            // Only some of the fields read above are shown on the project information labels. The
            // rest stay in xmxx for other code to use.
            uiLabel_xmmc.Text = xmxx.ProjectName;
            uiLabel_xmbh.Text = xmxx.ProjectNo;
            uiLabel_zbxmmc.Text = xmxx.BidProjectName;
            uiLabel_zbxmbh.Text = xmxx.BidProjectNo;
            uiLabel_bdmc.Text = xmxx.SectionName;
            uiLabel_bdbh.Text = xmxx.SectionNo;
            uiLabel_zblx.Text = xmxx.ProjectType;
            uiLabel_zbr.Text = xmxx.Bidder;
            uiLabel_zbrfrdb.Text = xmxx.BidderLagalPerson;
            uiLabel_zblxr.Text = xmxx.BidderContactor;
            uiLabel_zblxdh.Text = xmxx.BidderMobile;
            uiLabel_jsdw.Text = xmxx.Constrator;
            uiLabel_jdbm.Text = xmxx.ExamineName;
            uiLabel_gcdz.Text = xmxx.Address;
            uiLabel_zlyq.Text = xmxx.Quality;
            uiLabel_ysbj.Text = xmxx.BudgetPrice;
            uiLabel_bjsx.Text = xmxx.PriceCap;
            uiLabel_gcgm.Text = xmxx.Scale;
            ToubiaohanChange();

        }
    }
}
