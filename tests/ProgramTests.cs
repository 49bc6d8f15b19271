/*
 * Expects TxtToWord.Program.Save to write a Word document for targets ending in .DOCX or .doc,
 * whatever the letter case, and to write nothing for other extensions.
 */
using System.IO;
using DocumentFormat.OpenXml.Packaging;
using Xunit;

public class ProgramTests
{
    [Fact]
    public void SavesDocAndDocxOnly()
    {
        string dir = Directory.CreateTempSubdirectory().FullName + "/";
        File.WriteAllLines(dir + "in.txt", new[] { "first", "second" });
        foreach (string name in new[] { "Out.DOCX", "out.doc", "out.txt" })
        {
            TxtToWord.Program.Save(dir + "in.txt", dir + name);
        }
        using WordprocessingDocument word = WordprocessingDocument.Open(dir + "Out.DOCX", false);
        // InnerText joins the paragraph texts with no separator, so the lines "first" and "second"
        // read back as "firstsecond".
        Assert.Equal("firstsecond", word.MainDocumentPart.Document.Body.InnerText);
        Assert.True(File.Exists(dir + "out.doc"));
        Assert.False(File.Exists(dir + "out.txt"));
    }
}
