using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using MiraVex.IO;

namespace Css.Common
{
    public class BaseLib
    {
        /// <summary>
        /// A comment that contains a slash does not match, because the body excludes '/'; such a
        /// comment stays in the output.
        /// </summary>
        private static readonly string REGEX_COMMENT = @"(/\*[^/]*\*/)";
        private static readonly string REGEX_HEADER = @"(^@[\w""\s\-]+;)";
        private static readonly string REGEX_HSTYPE = @"(\s)*([\.\#\*_\s\w]*)?([\w\-_\,\s\#\.:]+)(\{)(\s)*([\w\-\'\\\*\!\s\(\)\.\,\+\#=:;/%]+)(\s)*(\})";

        //getting file list from the specified folder with the sub folder
        public static System.IO.FileInfo[] CssFilesName(string path, bool isGetSubDirectory)
        {
            return Directory.GetFiles(path, isGetSubDirectory, "*.css");
        }

        //setting the columns of the ListView control
        public static void DrawColumns(ListView listView)
        {
            listView.Columns.Add("选择", 60, HorizontalAlignment.Left);
            listView.Columns.Add("文件", 422, HorizontalAlignment.Left);
        }

        //clearing all the items of the ListView control except the columns
        public static void ClearListViewItems(ListView listView)
        {
            listView.Items.Clear();
        }

        //backcuping the specified files
        public static void BackupFiles(ListView listView, string SelectPath, string destPath, string caption)
        {
            string backPath = SelectPath + @"\" + destPath;

            DialogResult result;

            //判断指定目录是否存在，如果不存在则创建指定的目录，然后进行替换操作
            if (Directory.Exist(backPath))
            {
                // Choosing No skips the backup entirely, so nothing is copied into the folder that
                // already exists.
                result = MessageBox.Show("备份目录已经存在，是否覆盖此目录中所有相同的文件？", caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    BackupListViewFiles(listView, SelectPath, backPath, true);
                }
            }
            else
            {
                Directory.Create(backPath);
                BackupListViewFiles(listView, SelectPath, backPath, true);
            }
        }

        //copying the files from the ListView control to the specified folder
        private static void BackupListViewFiles(ListView listView, string selectPath, string backPath, bool overwrite)
        {
            int selectPathLength = System.IO.Path.GetFullPath(selectPath).TrimEnd('\\', '/').Length;
            for (int i = 0; i < listView.Items.Count; i++)
            {
                if (listView.Items[i].Checked) //如果选中指定的文件，就执行备份操作，否则不备份
                {
                    // The second sub-item holds the source path; the copy keeps its path below the
                    // selected folder, so files with the same name in different sub folders stay apart.
                    string target = backPath + listView.Items[i].SubItems[1].Text.Substring(selectPathLength);
                    Directory.Create(System.IO.Path.GetDirectoryName(target));
                    File.Copy(listView.Items[i].SubItems[1].Text, target, overwrite);
                }
            }
        }

        //clearing the comments of the css file
        public static string ClearComment(string contents)
        {
            return ReplaceRegex(contents, REGEX_COMMENT, "");
        }

        //clearing the blank space of the css file
        public static string ClearBlank(string contents)
        {
            // Drops tabs, line breaks, form feeds and vertical tabs; a run between two parts of a
            // value or selector becomes one space, so the parts stay apart.
            return ReplaceRegex(ReplaceRegex(contents, @"(?<=[\w)""'])[\t\n\f\r\v]+(?=[\w#.""'\-])", " "), @"[\t\n\f\r\v]+", "");
        }

        //clearing the white blank space of the css file
        public static string ClearWhiteBlank(string contents)
        {
            // Only runs of two or more plain spaces are cut down to one; a single space is left as
            // it is.
            return ReplaceRegex(contents, @"[ ]{2,}", " ");
        }

        //replacing all the matched string 
        private static string ReplaceRegex(string contents, string pattern, string newString)
        {
            return Regex.Replace(contents, pattern, newString);
        }

        //compress the css file in the horizontal type with css rule in a line
        public static string StyleHorizontal(string contents)
        {
            // The three alternatives are tried at each position in order, so a whole rule is kept
            // before a header line or comment. Text matching none of them is dropped from the
            // result.
            string pattern = @"((\s)*([\.\#\*_\s\w]*)?([\w\-_\,\s\#\.:]+)(\{)(\s)*([\w\-\'\\\*\!\s\(\)\.\,\+\#=:;/%]+)(\s)*(\})|(@[\w""\s\-]+;)|/\*[^/]*\*/)";
            string newContents = null;
            for (Match match = RegExpression(pattern, contents); match.Success; match = match.NextMatch())
            {
                newContents = newContents + match.Value + "\r\n";
            }
            // Returns null, not an empty string, when nothing in the contents matches.
            return newContents;
        }

        //compress the css file in the vertical type with a css attribute in a line 
        public static string StyleVertical(string contents)
        {
            // The closing brace is the last alternative and no other branch accepts it, so it
            // always lands on a line of its own. The declaration branch lets the trailing
            // semicolon be optional, so the last declaration before the brace still matches.
            string pattern = @"(@[\w""\s\-]+;)|(/\*[^/]*\*/)|((\s)*([\.\#\*_\s\w]*)?([\w\-_\,\s\#\.:]+)(\{)(\s)*)|(([\w\-\'\\\*\!\s\(\)\.\,\+\#=:/%]+(\s)*;?(\s)*))|(\})";
            string newContents = null;
            for (Match match = RegExpression(pattern, contents); match.Success; match = match.NextMatch())
            {
                newContents = newContents + "\t" + match.Value + "\r\n";
            }
            // With no matches the text would still be null here, so null is returned before
            // ClearTags is called.
            if (newContents == null)
            {
                return null;
            }
            return ClearTags(newContents);
        }

        //delete the additional tags
        private static string ClearTags(string contents)
        {
            // Only the opening and closing lines are stripped of the tab StyleVertical added:
            // selector lines, closing braces, @-lines and comments, so declarations stay indented.
            // String.Replace swaps every equal text in the whole contents, not just the matched
            // spot.
            for (Match match = RegExpression(@"\t((([\.\#\*_\s\w]*)?([\w\-_\,\s\#\.:]+\{)([ ]*))|\}|(@[\w""\s\-]+;)|(/\*[^/]*\*/))", contents); match.Success; match = match.NextMatch())
            {
                contents = contents.Replace(match.Value, Regex.Replace(match.Value, @"\t", ""));
               
            }
            return contents;
        }

        //regular expression
        private static Match RegExpression(string pattern, string contents)
        {
            Regex rg = new Regex(pattern, RegexOptions.IgnoreCase);
            return rg.Match(contents);
        }

        public static bool EmptyPath(string path, string caption)
        {
            bool result = false;
            if (path == null || path == "")
            {
                MessageBox.Show("文件路径不能为空！", caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                result = true;
            }
            return result;
        }
    }
}
