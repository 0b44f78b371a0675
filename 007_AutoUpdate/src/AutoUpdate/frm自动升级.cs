/*
 * Checks for and fetches newer program files by comparing the local UpdateList.xml with the
 * server's copy. On load, CheckUpdate reads the local list, downloads the server list to a temp
 * file and lists each file that is missing locally or has a higher server version. If nothing is
 * listed, the program says so, starts the main program and closes. Otherwise the OK button runs
 * DownloadFiles, which downloads each listed file and writes the new versions back into the local
 * list before the main program starts. CheckUpdate must run first, because it sets updateUrl, both
 * lists and the list view that DownloadFiles reads.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Xml;

namespace AutoUpdate
{
    /// <summary>
    /// 自动升级: 比较本地与服务器的升级列表(UpdateList.xml), 取回较新的文件
    /// </summary>
    public partial class frm自动升级 : Form
    {
        private const string 升级列表文件 = "UpdateList.xml";
        private string[] _args;
        /// <summary>
        /// CheckUpdate overwrites this with its argument. Downloads and the entry point are
        /// resolved against it.
        /// </summary>
        private string 程序目录 = AppDomain.CurrentDomain.BaseDirectory;
        private string updateUrl = string.Empty;   //升级服务器地址
        private XmlFiles 本地列表 = null;
        private XmlFiles 服务器列表 = null;

        public frm自动升级(string[] args)
        {
            InitializeComponent();
            _args = args;
        }

        private void frm自动升级_Load(object sender, EventArgs e)
        {
            if (CheckUpdate(程序目录) == 0)
            {
                MessageBox.Show("当前已是最新版本，没有需要升级的文件。", "自动升级", MessageBoxButtons.OK, MessageBoxIcon.Information);
                StartMainProgram();
                this.Close();
            }
        }

        /// <summary>
        /// 读本地升级列表和服务器上的升级列表, 列出服务器上较新的文件, 返回其个数
        /// </summary>
        public int CheckUpdate(string 目录)
        {
            程序目录 = 目录;
            本地列表 = new XmlFiles(Path.Combine(目录, 升级列表文件));
            // GetFileUrl builds every server address from this value, so it must be read before
            // any download.
            updateUrl = 本地列表.GetNodeValue("AutoUpdater/Updater/Url");

            string 临时文件 = Path.GetTempFileName();
            using (WebClient wc = new WebClient())
            {
                wc.DownloadFile(GetFileUrl(升级列表文件), 临时文件);
            }
            服务器列表 = new XmlFiles(临时文件);
            // The temp file is removed once the server list object has been made from it.
            File.Delete(临时文件);

            lblVersion.Text = string.Format("当前版本：{0}    最新版本：{1}",
                本地列表.GetNodeValue("AutoUpdater/Application/Version"),
                服务器列表.GetNodeValue("AutoUpdater/Application/Version"));
            lvUpdateList.Items.Clear();
            foreach (XmlNode node in 服务器列表.GetNodeList("AutoUpdater/Files"))
            {
                // Children that are not elements, such as comments or whitespace, have no Name or
                // Ver attributes and are skipped.
                if (node.NodeType != XmlNodeType.Element)
                    continue;
                string name = node.Attributes["Name"].Value;
                string ver = node.Attributes["Ver"].Value;
                XmlNode local = 本地列表.FindNode("AutoUpdater/Files/File[@Name='" + name + "']");
                string localVer = local == null ? "" : local.Attributes["Ver"].Value;
                if (local == null || new Version(ver) > new Version(localVer))
                {
                    // Columns are name, local version and server version. DownloadFiles takes
                    // SubItems[2] as the version to record.
                    lvUpdateList.Items.Add(new ListViewItem(new string[] { name, localVer, ver }));
                }
            }
            btnOK.Enabled = lvUpdateList.Items.Count > 0;
            return lvUpdateList.Items.Count;
        }

        /// <summary>
        /// 把列出的文件取回到程序目录, 再改写本地升级列表
        /// </summary>
        public void DownloadFiles()
        {
            progressBar1.Maximum = lvUpdateList.Items.Count;
            progressBar1.Value = 0;
            using (WebClient wc = new WebClient())
            {
                foreach (ListViewItem item in lvUpdateList.Items)
                {
                    string name = item.Text;
                    lblState.Text = "正在下载：" + name;
                    lblState.Refresh();
                    // Overwrites any existing file of that name in the program directory.
                    wc.DownloadFile(GetFileUrl(name), Path.Combine(程序目录, name));

                    XmlElement local = (XmlElement)本地列表.FindNode("AutoUpdater/Files/File[@Name='" + name + "']");
                    // A file that is new on the server gets a new File element appended under
                    // Files.
                    if (local == null)
                    {
                        local = 本地列表.CreateElement("File");
                        local.SetAttribute("Name", name);
                        本地列表.FindNode("AutoUpdater/Files").AppendChild(local);
                    }
                    // Versions change only in memory until Save. If a download throws, the loop
                    // stops and the list on disk is left unchanged.
                    local.SetAttribute("Ver", item.SubItems[2].Text);
                    progressBar1.Value++;
                }
            }
            本地列表.FindNode("AutoUpdater/Application/Version").InnerText = 服务器列表.GetNodeValue("AutoUpdater/Application/Version");
            本地列表.FindNode("AutoUpdater/Updater/LastUpdateTime").InnerText = DateTime.Today.ToString("yyyy-MM-dd");
            本地列表.Save(本地列表.XmlFileName);
            lblState.Text = "升级完成";
        }

        //服务器上某个文件的地址
        private string GetFileUrl(string fileName)
        {
            // Trailing slashes or backslashes are trimmed, so a base of "updates/" with "a.dll"
            // gives "updates/a.dll", not a doubled slash.
            return updateUrl.TrimEnd('/', '\\') + "/" + fileName;
        }

        //启动主程序, 把本程序收到的参数转给它
        private void StartMainProgram()
        {
            string 主程序 = Path.Combine(程序目录, 本地列表.GetNodeValue("AutoUpdater/Application/EntryPoint"));
            if (File.Exists(主程序))
            {
                // Each argument is wrapped in quotes and the results are joined by spaces, so {"a
                // b","c"} is passed as "a b" "c". If the entry point file does not exist, nothing
                // starts.
                Process.Start(主程序, string.Join(" ", Array.ConvertAll(_args, a => "\"" + a + "\"")));
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            btnOK.Enabled = false;
            DownloadFiles();
            MessageBox.Show("升级完成，共更新 " + lvUpdateList.Items.Count + " 个文件。", "自动升级", MessageBoxButtons.OK, MessageBoxIcon.Information);
            StartMainProgram();
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
