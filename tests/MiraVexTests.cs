/*
 * Tests the MiraVex helpers: directory listing and creation, file writing, appending, deleting and
 * copying, path and extension splitting, type conversion, string cleanup, number parsing and HTML
 * encoding. Each test works in a fresh temporary folder that Dispose deletes with all its
 * contents. The MvDirectory and MvFile aliases keep the MiraVex types apart from the System.IO
 * types that set up and check the results.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Web;
using MiraVex.Web;
using Xunit;
using MvDirectory = MiraVex.IO.Directory;
using MvFile = MiraVex.IO.File;

public class MiraVexTests : IDisposable
{
    private readonly string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

    public MiraVexTests()
    {
        Directory.CreateDirectory(dir);
    }

    public void Dispose()
    {
        Directory.Delete(dir, true);
    }

    private string PathOf(string name)
    {
        return Path.Combine(dir, name);
    }

    [Fact]
    public void GetFilesSearchesTheTopFolderOrTheWholeTree()
    {
        Directory.CreateDirectory(PathOf("sub"));
        foreach (string name in new[] { "a.css", "b.txt", "sub/c.css" })
        {
            // Names that contain '/' rely on Path.Combine and the file system accepting it as a
            // separator.
            File.WriteAllText(PathOf(name), "");
        }
        // Without the subfolder flag, only the top folder is searched.
        Assert.Equal(new[] { "a.css" }, MvDirectory.GetFiles(dir, "*.css").Select(f => f.Name));
        Assert.Equal(new[] { "a.css", "c.css" }, MvDirectory.GetFiles(dir, true, "*.css").Select(f => f.Name).OrderBy(n => n));
        // With no pattern, every file counts: two files at the top level, and three when sub is
        // included.
        Assert.Equal(2, MvDirectory.GetFiles(dir, false).Length);
        Assert.Equal(3, MvDirectory.GetFiles(dir, true).Length);
    }

    [Fact]
    public void CreateBuildsNestedFoldersAndLeavesAnExistingOne()
    {
        string nested = PathOf("x/y");
        Assert.False(MvDirectory.Exist(nested));
        // Create also builds the missing parent folder x.
        MvDirectory.Create(nested);
        Assert.True(MvDirectory.Exist(nested));
        File.WriteAllText(Path.Combine(nested, "keep.css"), "");
        // Creating a folder that already exists leaves its files in place.
        MvDirectory.Create(nested);
        Assert.True(MvFile.Exist(Path.Combine(nested, "keep.css")));
        // The folder Exist check is false for a path that names a file.
        Assert.False(MvDirectory.Exist(Path.Combine(nested, "keep.css")));
    }

    [Fact]
    public void WriteToFileReplacesAndAppendAllTextAppends()
    {
        string path = PathOf("a.txt");
        // The first append creates the file when it does not exist yet.
        MvFile.AppendAllText(path, "one");
        MvFile.AppendAllText(path, "two");
        Assert.Equal("onetwo", File.ReadAllText(path));
        // WriteToFile replaces the whole content instead of appending to it.
        MvFile.WriteToFile(path, "new");
        Assert.Equal("new", File.ReadAllText(path, Encoding.Default));
    }

    [Fact]
    public void DeleteRemovesTheFile()
    {
        string path = PathOf("a.txt");
        File.WriteAllText(path, "");
        Assert.True(MvFile.Exist(path));
        MvFile.Delete(path);
        Assert.False(MvFile.Exist(path));
    }

    [Fact]
    public void CopyOverwritesOnlyWhenAsked()
    {
        File.WriteAllText(PathOf("s.css"), "new");
        File.WriteAllText(PathOf("t.css"), "old");
        // With overwrite turned off, an existing target throws IOException and keeps its old
        // content.
        Assert.Throws<IOException>(() => MvFile.Copy(PathOf("s.css"), PathOf("t.css"), false));
        Assert.Equal("old", File.ReadAllText(PathOf("t.css")));
        MvFile.Copy(PathOf("s.css"), PathOf("t.css"), true);
        Assert.Equal("new", File.ReadAllText(PathOf("t.css")));
    }

    [Fact]
    public void SplitExtSplitsAtTheBar()
    {
        Assert.Equal(new[] { "gif", "bmp", "jpg" }, MvFile.SplitExt("gif|bmp|jpg"));
    }

    [Fact]
    public void GetFullNameCutsAtEitherSeparator()
    {
        // The name is cut at either a backslash or a slash, and a bare name comes back whole.
        Assert.Equal("b.JPG", MvFile.GetFullName(@"D:\a\b.JPG"));
        Assert.Equal("b.css", MvFile.GetFullName("/tmp/a/b.css"));
        Assert.Equal("b.css", MvFile.GetFullName("b.css"));
    }

    [Fact]
    public void ChangeTypeConvertsToPlainAndNullableTypes()
    {
        Assert.Equal(12, Utility.ChangeType("12", typeof(int)));
        // A null value converted to a nullable target gives null.
        Assert.Null(Utility.ChangeType(null, typeof(int?)));
        // For a nullable target, the text is converted to the underlying int.
        Assert.Equal(5, Utility.ChangeType("5", typeof(int?)));
    }

    [Fact]
    public void ClearHtmlTagsDropsTagsAndWhiteSpace()
    {
        // The space between the tags is dropped too, so the two words run together.
        Assert.Equal("HelloWorld", "<p>Hello <b>World</b></p>".ClearHtmlTags());
    }

    [Fact]
    public void SubStringCutsOnlyLongerText()
    {
        // With the flag set, a cut string gets two dots appended, and text no longer than the
        // limit comes back unchanged.
        Assert.Equal("abc..", "abcdef".SubString(3, true));
        Assert.Equal("abc", "abcdef".SubString(3, false));
        Assert.Equal("ab", "ab".SubString(3, true));
    }

    [Fact]
    public void IsNumericConvertsNumbersAndGivesDefaultOtherwise()
    {
        // The text is parsed into the type argument, so the same helper serves both int and
        // decimal.
        Assert.Equal(12, Utility.IsNumeric<int>("12"));
        Assert.Equal(-3m, Utility.IsNumeric<decimal>("-3"));
        Assert.Equal(1.5m, Utility.IsNumeric<decimal>("1.5"));
        // Anything that is not a number, including empty text, gives default(T).
        foreach (string text in new[] { "abc", "1.2.3", "" })
        {
            Assert.Equal(0, Utility.IsNumeric<int>(text));
        }
        // Null is not treated like empty text and throws instead.
        Assert.Throws<ArgumentNullException>(() => Utility.IsNumeric<int>(null));
    }

    [Fact]
    public void HtmlEncodeWorksInsideARequest()
    {
        // A minimal current HttpContext is installed for the call, and the finally block clears it
        // so later tests run without one.
        HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter()));
        try
        {
            Assert.Equal("&lt;b&gt;a&amp;b&lt;/b&gt;", Utility.HtmlEncode("<b>a&b</b>"));
        }
        finally
        {
            HttpContext.Current = null;
        }
    }
}
