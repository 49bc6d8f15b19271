// Stands in for the paid Aspose.Words; its licence always refuses.
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;

namespace Aspose.Words
{
    public class License
    {
        public void SetLicense(Stream stream)
        {
            throw new System.InvalidOperationException();
        }
    }

    public class LoadOptions
    {
    }

    public enum SaveFormat { Doc, Docx }

    public class Document
    {
        string[] lines;

        public Document(string fileName, LoadOptions loadOptions)
        {
            lines = File.ReadAllLines(fileName);
        }

        /// <summary>
        /// This stub ignores saveFormat and always writes DOCX, one paragraph per line, whereas
        /// Aspose.Words writes the binary Word format for SaveFormat.Doc.
        /// </summary>
        public void Save(string fileName, SaveFormat saveFormat)
        {
            using WordprocessingDocument word = WordprocessingDocument.Create(fileName, WordprocessingDocumentType.Document);
            word.AddMainDocumentPart().Document = new DocumentFormat.OpenXml.Wordprocessing.Document(new Body(lines.Select(line => new Paragraph(new Run(new Text(line))))));
        }
    }
}
