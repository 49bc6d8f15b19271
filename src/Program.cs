/*
 * Converts a plain-text file into a Word document from the command line. Main requires exactly two
 * arguments and an existing input file ending in .txt, applies an Aspose.Words license decoded
 * from Key, then passes both full paths to Save. Save loads the text and writes .doc or .docx
 * depending on the output extension; every rejected case exits silently.
 */
using System;
using System.IO;
using System.IO.Compression;
using Aspose.Words;

namespace TxtToWord
{
    class Program
    {
        public static string Key = "ASPOSE_LICENSE_BASE64_PLACEHOLDER";

        static void Main(string[] args)
        {
            if (args.Length==2)
            {
                string inputPath = Path.GetFullPath(args[0]);

                string outputFullPath = Path.GetFullPath(args[1]);

                if (!File.Exists(inputPath))
                {
                    return;
                }
                // This comparison is case-sensitive, so "notes.TXT" returns without writing
                // anything.
                if (Path.GetExtension(inputPath) != ".txt")
                {
                    return;
                }
             

                // The license is applied before Save creates any Document, so loading and saving
                // both run under it.
                Stream license = new MemoryStream(System.Convert.FromBase64String(Key));
                license.Seek(0, SeekOrigin.Begin);

                Aspose.Words.License apLicense = new Aspose.Words.License();
                license.Seek(0, SeekOrigin.Begin);
                apLicense.SetLicense(license);


                Save(inputPath, outputFullPath);
            }
        }

        public static void Save(string inputPath, string outputFullPath)
        {
            Aspose.Words.LoadOptions loadOptions = new Aspose.Words.LoadOptions();
            Aspose.Words.Document doc = new Aspose.Words.Document(inputPath, loadOptions);
   
            // The extension is lowered, so "Out.DOCX" matches, but any other extension, such as
            // ".pdf", saves nothing.
            if (Path.GetExtension(outputFullPath).ToLower() == ".doc")
            {
                doc.Save(outputFullPath, SaveFormat.Doc);
            }
            else if(Path.GetExtension(outputFullPath).ToLower() == ".docx")
            {
                doc.Save(outputFullPath, SaveFormat.Docx);
            }
        }
    }
}
