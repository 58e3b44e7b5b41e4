/*
 * Drives MainForm through its named controls against a temporary folder that holds a.css,
 * sub/b.css and a non-CSS file. Buttons are pressed with PerformClick, and the tests check either
 * the list rows or the files on disk. xUnit builds a new instance for each test, so every test
 * gets its own folder and its own shown form, and Dispose removes both.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Css.Common;
using Xunit;

public class MainFormTests : IDisposable
{
    /// <summary>
    /// A new GUID folder for each instance keeps the tests from sharing files.
    /// </summary>
    private readonly string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
    private readonly MainForm form = new MainForm();

    public MainFormTests()
    {
        Directory.CreateDirectory(Path.Combine(dir, "sub"));
        File.WriteAllText(Path.Combine(dir, "a.css"), BaseLibTests.Css);
        File.WriteAllText(Path.Combine(dir, "sub", "b.css"), BaseLibTests.Css);
        File.WriteAllText(Path.Combine(dir, "c.txt"), "");
        // The form is shown because PerformClick only raises Click when the button can be
        // selected, and that needs a visible form.
        form.Show();
    }

    public void Dispose()
    {
        form.Dispose();
        Directory.Delete(dir, true);
    }

    private T Find<T>(string name) where T : Control
    {
        // Searches the whole control tree by Name and takes the first match, so a misspelled name
        // throws IndexOutOfRangeException.
        return (T)form.Controls.Find(name, true)[0];
    }

    private ListView Search(bool subFolders)
    {
        Find<TextBox>("txtPath").Text = dir;
        Find<CheckBox>("chkSubDir").Checked = subFolders;
        Find<Button>("btnSearch").PerformClick();
        return Find<ListView>("lvFiles");
    }

    private string Compress(bool vertical, bool clearComment)
    {
        // A top-folder search finds only a.css, so the first row is that file and the result is
        // read back from it.
        Search(false).Items[0].Checked = true;
        Find<RadioButton>(vertical ? "rdoVertical" : "rdoHorizontal").Checked = true;
        Find<CheckBox>("chkComment").Checked = clearComment;
        Find<Button>("btnCompress").PerformClick();
        // The file is read with the default code page, which matches how the button reads and
        // writes it.
        return File.ReadAllText(Path.Combine(dir, "a.css"), Encoding.Default);
    }

    [Fact]
    public void SearchListsTheCssFilesWithAndWithoutSubFolders()
    {
        Assert.Equal(new[] { Path.Combine(dir, "a.css") }, Search(false).Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
        // The order of a tree search is not relied on, so the file names are sorted before
        // comparing.
        Assert.Equal(new[] { "a.css", "b.css" }, Search(true).Items.Cast<ListViewItem>().Select(i => Path.GetFileName(i.SubItems[1].Text)).OrderBy(n => n));
    }

    [Fact]
    public void BackupCopiesTheTickedFilesIntoTheBackupFolder()
    {
        // A second a.css inside sub checks that backups keep the folder layout, so neither copy
        // overwrites the other.
        File.WriteAllText(Path.Combine(dir, "sub", "a.css"), "sub");
        ListView list = Search(true);
        list.Items.Cast<ListViewItem>().Where(i => i.SubItems[1].Text.EndsWith("a.css")).ToList().ForEach(i => i.Checked = true);
        Find<Button>("btnBackup").PerformClick();
        // Only the top-level copy sits directly in backup, because the nested one goes under
        // backup/sub.
        Assert.Equal(new[] { "a.css" }, Directory.GetFiles(Path.Combine(dir, "backup")).Select(Path.GetFileName));
        Assert.Equal(BaseLibTests.Css, File.ReadAllText(Path.Combine(dir, "backup", "a.css")));
        Assert.Equal("sub", File.ReadAllText(Path.Combine(dir, "backup", "sub", "a.css")));
    }

    [Fact]
    public void CompressHorizontalKeepsTheComment()
    {
        // Without comment clearing, the comment stays and gets its own line after the charset
        // rule.
        Assert.Equal("@charset \"utf-8\";\r\n/* head */\r\nbody { margin: 0; color: #333;}\r\na:hover, .nav li { color: red }\r\n", Compress(false, false));
    }

    [Fact]
    public void CompressVerticalWithoutComments()
    {
        // The result equals the BaseLib vertical expectation, so the button applies the same chain
        // of steps.
        Assert.Equal(BaseLibTests.Vertical, Compress(true, true));
    }
}
