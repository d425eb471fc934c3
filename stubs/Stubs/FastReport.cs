// Stand-in for the FastReport report engine (not served by any package registry). Load reads the
// pages of a .frx template (FastReport's XML: each <ReportPage>, the text of its title band, the
// data source of its data band and its watermark); the report keeps the parameters and the
// registered DataSet; PDFExport writes a real PDF through iTextSharp: per page the title, the
// parameters and the rows of the page's table, with the page's watermark when it is enabled.
// Chinese text is set in WenQuanYi Zen Hei (Debian package fonts-wqy-zenhei).
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Xml.Linq;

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
        /// <summary>Name of the table the page's data band lists.</summary>
        public string DataSource { get; set; }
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
            foreach (XElement p in XDocument.Load(path).Root.Elements("ReportPage"))
            {
                XElement title = p.Elements("ReportTitleBand").Descendants("TextObject").FirstOrDefault();
                XElement band = p.Descendants("DataBand").FirstOrDefault();
                ReportPage page = new ReportPage
                {
                    Title = title == null ? "" : (string)title.Attribute("Text"),
                    DataSource = band == null ? null : (string)band.Attribute("DataSource"),
                };
                page.Watermark.Enabled = (bool?)p.Attribute("Watermark.Enabled") ?? false;
                page.Watermark.Text = (string)p.Attribute("Watermark.Text");
                Pages.Add(page);
            }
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
    using System.IO;
    using iTextSharp.text;
    using iTextSharp.text.pdf;

    public class PDFExport
    {
        private const string FontFile = "/usr/share/fonts/truetype/wqy/wqy-zenhei.ttc";
        private static BaseFont cjk;

        internal void Export(Report report, string fileName)
        {
            if (cjk == null)
            {
                cjk = BaseFont.CreateFont(FontFile + ",0", BaseFont.IDENTITY_H, BaseFont.EMBEDDED);
            }
            Font titleFont = new Font(cjk, 14, Font.BOLD);
            Font bodyFont = new Font(cjk, 9);
            Marks marks = new Marks();
            Document document = new Document(PageSize.A4);
            using (FileStream stream = new FileStream(fileName, FileMode.Create))
            {
                PdfWriter writer = PdfWriter.GetInstance(document, stream);
                writer.PageEvent = marks;
                document.Open();
                foreach (ReportPage page in report.Pages)
                {
                    // NewPage ends the previous page with its own watermark before this one is taken.
                    document.NewPage();
                    marks.Watermark = page.Watermark;
                    document.Add(new Paragraph(page.Title ?? "", titleFont) { Alignment = Element.ALIGN_CENTER });
                    foreach (KeyValuePair<string, object> p in report.Parameters)
                    {
                        document.Add(new Paragraph(p.Key + ": " + p.Value, bodyFont));
                    }
                    DataTable table = page.DataSource == null || report.Data == null ? null : report.Data.Tables[page.DataSource];
                    if (table != null && table.Columns.Count > 0)
                    {
                        PdfPTable grid = new PdfPTable(table.Columns.Count) { WidthPercentage = 100, HeaderRows = 1, SpacingBefore = 6 };
                        foreach (DataColumn column in table.Columns)
                        {
                            grid.AddCell(new Phrase(column.ColumnName, bodyFont));
                        }
                        foreach (DataRow row in table.Rows)
                        {
                            foreach (object value in row.ItemArray)
                            {
                                grid.AddCell(new Phrase(Convert.ToString(value), bodyFont));
                            }
                        }
                        document.Add(grid);
                    }
                }
                document.Close();
            }
        }

        /// <summary>Draws the current page's watermark diagonally over each page as it ends.</summary>
        private class Marks : PdfPageEventHelper
        {
            public FastReport.Watermark Watermark;

            public override void OnEndPage(PdfWriter writer, Document document)
            {
                if (Watermark == null || !Watermark.Enabled || string.IsNullOrEmpty(Watermark.Text))
                {
                    return;
                }
                PdfContentByte over = writer.DirectContent;
                over.SaveState();
                over.SetGState(new PdfGState { FillOpacity = 0.3f });
                over.BeginText();
                over.SetColorFill(BaseColor.Gray);
                over.SetFontAndSize(cjk, Watermark.Font.SizeInPoints);
                over.ShowTextAligned(Element.ALIGN_CENTER, Watermark.Text, document.PageSize.Width / 2, document.PageSize.Height / 2, 45);
                over.EndText();
                over.RestoreState();
            }
        }
    }
}
