// Stand-in for autoupload.exe, the updater (another program) that ProgressForm starts from
// <program folder>\autoupload\ once it has unpacked an update into autoupload\temp\: it copies the
// unpacked files over the program's folder.
using System;
using System.IO;

namespace AutoUpload
{
    static class Program
    {
        static void Main()
        {
            string temp = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "temp");
            string program = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ".."));
            foreach (string file in Directory.GetFiles(temp, "*", SearchOption.AllDirectories))
            {
                string target = Path.Combine(program, file.Substring(temp.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target, true);
            }
        }
    }
}
