/*
 * Packs a folder into a zip and unpacks a zip into a folder with SharpZipLib's FastZip. Paths are
 * first switched from the program's "\\" separators to the local one.
 */
using System.IO;
using ICSharpCode.SharpZipLib.Zip;

namespace tenderFileEdit
{
    /// <summary>
    /// 压缩、解压工具类
    /// </summary>
    class SharpZip
    {
        /// <summary>
        /// 把文件夹（含子文件夹）打包为zip文件
        /// </summary>
        public static void PackFiles(string zipPath, string folder)
        {
            // recurse is true and the null filter takes every file. CreateEmptyDirectories keeps
            // empty folders in the archive.
            new FastZip() { CreateEmptyDirectories = true }.CreateZip(Local(zipPath), Local(folder), true, null);
        }

        /// <summary>
        /// 把zip文件解压到文件夹
        /// </summary>
        public static void UnpackFiles(string zipPath, string folder)
        {
            new FastZip() { CreateEmptyDirectories = true }.ExtractZip(Local(zipPath), Local(folder), null);
        }

        /// <summary>
        /// 程序里的路径用“\”分隔，换成本机的分隔符
        /// </summary>
        private static string Local(string path)
        {
            // On Windows the path is unchanged; on other systems "project\\a.zip" becomes
            // "project/a.zip".
            return path.Replace('\\', Path.DirectorySeparatorChar);
        }
    }
}
