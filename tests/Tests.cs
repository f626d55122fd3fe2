using System.IO;
using Xunit;

namespace Morsecode.Tests
{
    public class Tests
    {
        [Fact]
        public void ExportReplacesTheFileAndImportReadsItBack()
        {
            string path = Path.GetTempFileName();
            FileManager files = new FileManager();
            files.Export(path, "a longer text");
            files.Export(path, "short");
            Assert.Equal("short", files.Import(path));
            Assert.Throws<FileNotFoundException>(() => files.Import(path + ".missing"));
        }
    }
}
