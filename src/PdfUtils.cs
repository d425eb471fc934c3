/*
 * Stamps a gray, 30% opaque text watermark onto every page of a PDF; the text is the contents of
 * data/mark.db followed by the caller's text. Output goes first to a "_temp.pdf" beside the
 * source. Once the stamper and reader are closed, that file is copied over toFile and deleted, and
 * the progress bar advances by one. On failure the reader and temp stream are closed, the temp
 * file is removed and the exception is rethrown.
 */
using System;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Sunny.UI;
namespace tenderFileEdit
{
	internal class PdfUtils
	{
		internal static void addMark(string filePath, string text, string toFile, UIProcessBar prBar)
		{
			// 打水印
			string mark = FileUtils.readTxt("data/mark.db");

			PdfReader pdfReader = null;
			PdfStamper pdfStamper = null;
			FileStream fileStream = null;
			string tempFile = Path.GetDirectoryName(filePath) + "\\" + Path.GetFileNameWithoutExtension(filePath) + "_temp.pdf";
			try
			{
				pdfReader = new PdfReader(filePath);
				pdfStamper = new PdfStamper(pdfReader, fileStream = new FileStream(tempFile, FileMode.Create));
				int numberOfPages = pdfReader.NumberOfPages;
				BaseFont baseFont = BaseFont.CreateFont("Helvetica", "Cp1252", false);
				PdfGState pdfGState = new PdfGState();
				// PDF pages are numbered from 1, so i runs from 1 to numberOfPages inclusive.
				for (int i = 1; i < numberOfPages + 1; i++)
				{
					PdfContentByte overContent = pdfStamper.GetOverContent(i);
					pdfGState.FillOpacity = 0.3f;
					overContent.SetGState(pdfGState);
					overContent.BeginText();
					overContent.SetColorFill(BaseColor.Gray);
					overContent.SetFontAndSize(baseFont, 40f);
					overContent.SetTextMatrix(0f, 0f);
					overContent.ShowTextAligned(PdfContentByte.ALIGN_CENTER, mark + text, 300f, 300f, -45f);
					overContent.EndText();
				}
				if (pdfStamper != null)
				{
					pdfStamper.Close();
				}
				if (pdfReader != null)
				{
					pdfReader.Close();
				}
				System.IO.File.Copy(tempFile, toFile, true);
				System.IO.File.Delete(tempFile);
				prBar.Value++;
			}
			catch (Exception ex)
			{
				// 出错时关闭源文件，删除临时文件
				if (pdfReader != null)
				{
					pdfReader.Close();
				}
				if (fileStream != null)
				{
					fileStream.Close();
					System.IO.File.Delete(tempFile);
				}
				throw ex;
			}
		}
	}
}
