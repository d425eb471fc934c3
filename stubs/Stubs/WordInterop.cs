// Stand-in for Microsoft.Office.Interop.Word: Word is a host program and is not rebuilt here.
// Only the members OfficeUtils calls. Document.SaveAs writes a PDF (the only format OfficeUtils asks
// for) by handing the document on to LibreOffice (soffice --headless --convert-to pdf, Debian package
// libreoffice-writer-nogui) and throws, as Word does, when no PDF comes out.
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word
{
    public enum WdSaveFormat { wdFormatDocument = 0, wdFormatPDF = 17 }

    public enum WdSaveOptions { wdDoNotSaveChanges = 0, wdSaveChanges = -1 }

    public class Documents
    {
        public Document Open(ref object FileName, ref object ConfirmConversions, ref object ReadOnly, ref object AddToRecentFiles, ref object PasswordDocument, ref object PasswordTemplate, ref object Revert, ref object WritePasswordDocument, ref object WritePasswordTemplate, ref object Format, ref object Encoding, ref object Visible, ref object OpenAndRepair, ref object DocumentDirection, ref object NoEncodingDialog, ref object XMLTransform)
        {
            return new Document((string)FileName);
        }
    }

    public class Document
    {
        internal Document(string fileName)
        {
            FullName = fileName;
        }

        public string FullName { get; private set; }

        public void Activate()
        {
        }

        public void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password, ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts, ref object SaveNativePictureFormat, ref object SaveFormsData, ref object SaveAsAOCELetter, ref object Encoding, ref object InsertLineBreaks, ref object AllowSubstitutions, ref object LineEnding, ref object AddBiDiMarks)
        {
            // A throwaway folder holds a copy of the document, soffice's own profile (so that runs
            // side by side don't share one) and the PDF it writes.
            string dir = Path.Combine(Path.GetTempPath(), "word-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                string doc = Path.Combine(dir, "document" + Path.GetExtension(FullName));
                File.Copy(FullName, doc);
                ProcessStartInfo psi = new ProcessStartInfo("soffice", "-env:UserInstallation=file://" + dir + "/profile --headless --convert-to pdf --outdir \"" + dir + "\" \"" + doc + "\"")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true
                };
                string output;
                using (Process soffice = Process.Start(psi))
                {
                    output = soffice.StandardOutput.ReadToEnd() + soffice.StandardError.ReadToEnd();
                    soffice.WaitForExit();
                }
                string pdf = Path.Combine(dir, "document.pdf");
                if (!File.Exists(pdf))
                {
                    throw new COMException("Word could not save " + FullName + " as PDF: " + output.Trim());
                }
                File.Copy(pdf, (string)FileName, true);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
        }
    }

    public class Application
    {
        public Documents Documents { get; } = new Documents();

        public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
        {
        }
    }
}
