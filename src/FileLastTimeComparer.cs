using System.Collections.Generic;
using System.IO;

namespace tenderFileEdit
{
    /// <summary>
    /// 按最后修改时间排序，最新的在前
    /// </summary>
    class FileLastTimeComparer : IComparer<FileInfo>
    {
        public int Compare(FileInfo x, FileInfo y)
        {
            return y.LastWriteTime.CompareTo(x.LastWriteTime);
        }
    }

    /// <summary>
    /// 进度回调
    /// </summary>
    public delegate void SetValueCallback(int value);

    /// <summary>
    /// 上传文件
    /// </summary>
    class UploadFiles
    {
    }

    /// <summary>
    /// 签章二维码窗口
    /// </summary>
    class QRCodeForm : System.Windows.Forms.Form
    {
    }
}
