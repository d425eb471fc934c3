/*
 * Static helpers wrap the file and folder work used across the program: reading text relative to
 * the program folder, writing, deleting, moving with overwrite, hashing, opening Explorer,
 * converting Word to PDF and a save-as dialog. They hold no state, and exceptions from the file
 * system and dialogs pass through to the caller.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace tenderFileEdit
{
    /// <summary>
    /// 文件工具类
    /// </summary>
    class FileUtils
    {
        /// <summary>
        /// 读取文本文件；相对路径以程序目录为准
        /// </summary>
        public static string readTxt(string path)
        {
            // Path.Combine returns path unchanged when it is absolute, so both "cfg\\a.txt" and
            // "D:\\a.txt" work.
            return File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path));
        }

        /// <summary>
        /// 写文本文件（UTF-8），目录不存在时创建
        /// </summary>
        public static void writeFile(string path, string content)
        {
            // path must contain a folder part. For a bare name like "a.txt", GetDirectoryName
            // gives an empty string and CreateDirectory throws.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // WriteAllText without an encoding writes UTF-8 without a BOM and replaces any
            // existing file.
            File.WriteAllText(path, content);
        }

        public static void deleteFile(string path)
        {
            if (File.Exists(path))
            {
                File.Delete(path);
            }
        }

        /// <summary>
        /// 清空文件夹内容，文件夹本身保留
        /// </summary>
        public static void delectDir(string path)
        {
            DirectoryInfo di = new DirectoryInfo(path);
            foreach (FileInfo fi in di.GetFiles())
            {
                fi.Delete();
            }
            foreach (DirectoryInfo sub in di.GetDirectories())
            {
                // Delete(true) removes each subfolder together with all its contents.
                sub.Delete(true);
            }
        }

        /// <summary>
        /// 移动文件，目标已存在时覆盖
        /// </summary>
        public static void move(string src, string dest)
        {
            // File.Move throws when dest already exists, so any file there is deleted first.
            deleteFile(dest);
            File.Move(src, dest);
        }

        /// <summary>
        /// 在资源管理器中打开文件所在文件夹并选中该文件
        /// </summary>
        public static void openFolder(string path)
        {
            Process.Start("Explorer", "/select," + path);
        }

        public static string GetMD5HashFromFile(string path)
        {
            using (MD5 md5 = MD5.Create())
            using (FileStream fs = File.OpenRead(path))
            {
                // Each hash byte becomes two lowercase hex digits, giving a 32-character string.
                return string.Concat(md5.ComputeHash(fs).Select(b => b.ToString("x2")));
            }
        }

        /// <summary>
        /// Word文档转PDF，PDF写出时返回true
        /// </summary>
        public static bool WordToPdf(string src, string destPdf, string workDir)
        {
            // Success needs both an empty string from OfficeUtils.ConverterToPdf and the PDF
            // present on disk.
            return OfficeUtils.ConverterToPdf(src, destPdf) == "" && File.Exists(destPdf);
        }

        public static string saveAs(string name, string ext, string srcPath)
        {
            return saveAs(name, ext, srcPath, null, 0);
        }

        /// <summary>
        /// 另存为：选择位置后复制文件，有提示信息时在保存后显示；返回保存的路径（以“\”分隔，调用处按“\”取文件夹），取消时返回null。
        /// 不给扩展名时，name 是带扩展名的文件名，扩展名取自源文件
        /// </summary>
        public static string saveAs(string name, string ext, string srcPath, string msg, int mode)
        {
            // Example: name "标书.docx", ext null and srcPath "C:\\t\\a.pdf" give ext ".pdf" and
            // name "标书", so the dialog suggests "标书.pdf".
            if (string.IsNullOrEmpty(ext))
            {
                ext = Path.GetExtension(srcPath);
                name = Path.GetFileNameWithoutExtension(name);
            }
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.FileName = name + ext;
            // The filter offers only the one extension, e.g. "(*.pdf)|*.pdf".
            dialog.Filter = "(*" + ext + ")|*" + ext;
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                // Cancelling returns null before anything is copied.
                return null;
            }
            File.Copy(srcPath, dialog.FileName, true);
            if (msg != null)
            {
                MessageBox.Show(msg);
            }
            return dialog.FileName.Replace('/', '\\');
        }
    }
}
