/*
 * Exposes the embedded icon as a property. Each read builds a new Icon from the manifest resource
 * stream named tenderFileEdit.Properties.favicon.ico.
 */
using System.Drawing;

namespace tenderFileEdit.Properties
{
    /// <summary>
    /// 程序资源
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// 窗口图标（空白占位图 favicon.ico）
        /// </summary>
        internal static Icon favicon1
        {
            get { return new Icon(typeof(Resources).Assembly.GetManifestResourceStream("tenderFileEdit.Properties.favicon.ico")); }
        }
    }
}
