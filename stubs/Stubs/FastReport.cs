// Stand-in for the FastReport report engine (not served by any package registry).
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

namespace FastReport
{
    public class ReportSettings
    {
        public bool ShowProgress { get; set; }
    }

    public class EnvironmentSettings
    {
        private static readonly ReportSettings settings = new ReportSettings();

        public ReportSettings ReportSettings { get { return settings; } }
    }

    public class Watermark
    {
        public bool Enabled { get; set; }
        public Font Font { get; set; } = new Font(FontFamily.GenericSansSerif, 60f);
        public string Text { get; set; }
    }

    public class ReportPage
    {
        public string Title { get; set; }
        public Watermark Watermark { get; set; } = new Watermark();
    }

    public class PageCollection : List<ReportPage>
    {
    }

    public class Report : IDisposable
    {
        public PageCollection Pages { get; } = new PageCollection();
        internal Dictionary<string, object> Parameters { get; } = new Dictionary<string, object>();
        internal DataSet Data { get; private set; }

        public void Load(string path)
        {
            Pages.Clear();
            Pages.Add(new ReportPage { Title = System.IO.Path.GetFileNameWithoutExtension(path) });
        }

        public void SetParameterValue(string name, object value)
        {
            Parameters[name] = value;
        }

        public void RegisterData(DataSet data)
        {
            Data = data;
        }

        public bool Prepare()
        {
            return true;
        }

        public void Export(Export.Pdf.PDFExport export, string fileName)
        {
            export.Export(this, fileName);
        }

        public void Dispose()
        {
        }
    }
}

namespace FastReport.Export.Pdf
{
    public class PDFExport
    {
        internal void Export(Report report, string fileName)
        {
            throw new NotImplementedException();
        }
    }
}
