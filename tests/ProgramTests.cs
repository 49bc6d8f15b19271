using System.IO;
using DocumentFormat.OpenXml.Packaging;
using TxtToWord;
using Xunit;

public class ProgramTests
{
    [Fact]
    public void SavesDocAndDocxOnly()
    {
        string dir = Directory.CreateTempSubdirectory().FullName + "/";
        File.WriteAllLines(dir + "in.txt", new[] { "first", "second" });
        foreach (string name in new[] { "out.docx", "out.doc", "out.txt" })
        {
            Program.Save(dir + "in.txt", dir + name);
        }
        using WordprocessingDocument word = WordprocessingDocument.Open(dir + "out.docx", false);
        Assert.Equal("firstsecond", word.MainDocumentPart.Document.Body.InnerText);
        Assert.True(File.Exists(dir + "out.doc"));
        Assert.False(File.Exists(dir + "out.txt"));
    }
}
