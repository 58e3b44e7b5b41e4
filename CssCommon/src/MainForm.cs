/*
 * Lists the CSS files under a folder, lets the user tick some, and then either copies them into a
 * backup sub folder or rewrites them compressed in place. Each step hands its work to static
 * BaseLib helpers that act on the lvFiles list. Every row holds an empty first cell and the full
 * path in the second cell, and the compress handler reads that second cell back.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace Css.Common
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
            // The columns are drawn once here, before any search adds its two-cell rows.
            BaseLib.DrawColumns(lvFiles);
        }

        //listing the css files of the folder
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (BaseLib.EmptyPath(txtPath.Text, Text))
            {
                return;
            }
            BaseLib.ClearListViewItems(lvFiles);
            // The sub folder check box decides whether the search also walks nested folders.
            foreach (System.IO.FileInfo file in BaseLib.CssFilesName(txtPath.Text, chkSubDir.Checked))
            {
                lvFiles.Items.Add(new ListViewItem(new string[] { "", file.FullName }));
            }
        }

        //backuping the checked files into the backup sub folder
        private void btnBackup_Click(object sender, EventArgs e)
        {
            if (!BaseLib.EmptyPath(txtPath.Text, Text))
            {
                BaseLib.BackupFiles(lvFiles, txtPath.Text, "backup", Text);
            }
        }

        //compressing the checked files in place
        private void btnCompress_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in lvFiles.CheckedItems)
            {
                string path = item.SubItems[1].Text;
                // The file is read with the system default code page, and the tests read the
                // result back with the same encoding.
                string contents = System.IO.File.ReadAllText(path, Encoding.Default);
                // Comments are removed before the line breaks are joined, which is the same order
                // the unit tests use.
                if (chkComment.Checked)
                {
                    contents = BaseLib.ClearComment(contents);
                }
                contents = BaseLib.ClearWhiteBlank(BaseLib.ClearBlank(contents));
                // Horizontal layout puts one rule on each line, and vertical layout puts one
                // declaration on each line.
                contents = rdoHorizontal.Checked ? BaseLib.StyleHorizontal(contents) : BaseLib.StyleVertical(contents);
                MiraVex.IO.File.WriteToFile(path, contents);
            }
        }
    }
}
