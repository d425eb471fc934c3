// Stand-in for the Sunny.UI control library (not served by any package registry).
// Each control is the plain WinForms control it stands for; the styling properties that the
// Designer sets are kept as given and otherwise unused.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    public enum UIStyle { Custom, Blue, Green, Orange, Red, Gray }

    public enum UIMenuStyle { Custom, Black, White }

    [Flags]
    public enum UICornerRadiusSides { None = 0, LeftTop = 1, RightTop = 2, RightBottom = 4, LeftBottom = 8, All = 15 }

    public enum UIMessageBoxButtons { OK, OKCancel }

    public static class UIMessageBox
    {
        /// <summary>
        /// style, showMask and topMost are ignored here: the stub shows a plain WinForms MessageBox
        /// and returns true only for OK, where Sunny.UI shows its own styled dialog.
        /// </summary>
        public static bool Show(string message, string title, UIStyle style, UIMessageBoxButtons buttons, bool showMask, bool topMost)
        {
            MessageBoxButtons b = buttons == UIMessageBoxButtons.OK ? MessageBoxButtons.OK : MessageBoxButtons.OKCancel;
            return MessageBox.Show(message, title, b) == DialogResult.OK;
        }
    }

    public class UILabel : Label
    {
        public UIStyle Style { get; set; }
    }

    public class UIButton : Button
    {
        public UIStyle Style { get; set; }
        public Color FillColor { get; set; }
        public Color FillDisableColor { get; set; }
        public Color FillHoverColor { get; set; }
        public Color FillPressColor { get; set; }
        public Color FillSelectedColor { get; set; }
        public Color ForeDisableColor { get; set; }
        public Color ForeHoverColor { get; set; }
        public Color ForePressColor { get; set; }
        public Color ForeSelectedColor { get; set; }
        public Color RectColor { get; set; }
        public Color RectDisableColor { get; set; }
        public Color RectHoverColor { get; set; }
        public Color RectPressColor { get; set; }
        public Color RectSelectedColor { get; set; }
        public int Radius { get; set; }
    }

    public class UISymbolButton : UIButton
    {
        public int Symbol { get; set; }
    }

    public class UIPanel : Panel
    {
        public UIStyle Style { get; set; }
        public Color FillColor { get; set; }
        public Color RectColor { get; set; }
        public Color ForeDisableColor { get; set; }
        public int Radius { get; set; }
        public ContentAlignment TextAlignment { get; set; }
    }

    public class UITitlePanel : UIPanel
    {
        public Color TitleColor { get; set; }
        public HorizontalAlignment TextAlign { get; set; }
    }

    public class UIProcessBar : ProgressBar
    {
        public UIStyle Style { get; set; }
        public Color FillColor { get; set; }
        public Color RectColor { get; set; }

        /// <summary>Kept within Minimum..Maximum; set from a worker thread it is handed to the UI thread.</summary>
        public new int Value
        {
            get { return base.Value; }
            set
            {
                int v = Math.Max(Minimum, Math.Min(Maximum, value));
                if (InvokeRequired && IsHandleCreated)
                {
                    BeginInvoke(new Action(() => base.Value = Math.Max(Minimum, Math.Min(Maximum, v))));
                }
                else
                {
                    base.Value = v;
                }
            }
        }
    }

    public class UIDataGridView : DataGridView
    {
        public UIStyle Style { get; set; }
        public Color RectColor { get; set; }
        public Color StripeOddColor { get; set; }
        public int RowHeight { get; set; }
        public int SelectedIndex { get; set; }
        public bool ShowGridLine { get; set; }
    }

    public class UITabControl : TabControl
    {
        public UIStyle Style { get; set; }
        public UIMenuStyle MenuStyle { get; set; }
        public string MainPage { get; set; }
        public Color FillColor { get; set; }
        public Color TabBackColor { get; set; }
        public Color TabSelectedColor { get; set; }
        public Color TabSelectedForeColor { get; set; }
        public Color TabSelectedHighColor { get; set; }
        public int TabSelectedHighColorSize { get; set; }
        public Color TabUnSelectedForeColor { get; set; }
        /// <summary>Kept as given; the tabs are drawn by the plain TabControl.</summary>
        public new TabDrawMode DrawMode { get; set; }
    }

    public class UITreeView : TreeView
    {
        public UIStyle Style { get; set; }
        public Color FillColor { get; set; }
        public Color RectColor { get; set; }
        public UICornerRadiusSides RadiusSides { get; set; }
        public ToolStripStatusLabelBorderSides RectSides { get; set; }
        public ContentAlignment TextAlignment { get; set; }
    }
}
