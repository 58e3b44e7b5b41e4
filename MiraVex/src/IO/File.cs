using System;
using System.Text;
using System.IO;

namespace MiraVex.IO
{
    /// <summary>
    /// 文件操作类
    /// </summary>
    public class File
    {
        /// <summary>
        /// 写入文字文件内容
        /// </summary>
        /// <param name="path">文件路径 如 D:\WebSite1\199801#.htm</param>
        /// <param name="contents">文件内容</param>
        public static void WriteToFile(string path, string contents)
        {
            // With append set to false, an existing file is truncated. Encoding.Default is the
            // system ANSI code page, so readers need the same code page. AppendAllText below
            // writes UTF-8, so mixing both on one file mixes encodings.
            using (System.IO.StreamWriter sw = new StreamWriter(path, false, Encoding.Default))
            {
                try
                {
                    sw.Write(contents);
                }
                catch (Exception e)
                {
                    throw new Exception(e.Message);
                }
            }
        }

        /// <summary>
        /// 分割后缀名
        /// </summary>
        /// <param Name="fileExt">后缀名 如"gif|bmp|jpg"</param>
        /// <returns>返回分割好的后缀名集合,如果失败则返回null</returns>
        public static string[] SplitExt(string fileExt)
        {
            string[] fileExtList = null;
            try
            {
                // Empty entries are kept and dots are not removed. For example, "gif||.jpg" gives
                // "gif", "" and ".jpg". A null input lands in the catch and null is returned.
                fileExtList = fileExt.Split('|');
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("后缀名分割失败");
            }
            return fileExtList;
        }

        /// <summary>
        /// 判断是否存在这个文件
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static Boolean Exist(string path)
        {
            // File.Exists returns false instead of throwing for a null or invalid path or a denied
            // folder. It also returns false for a directory.
            if (System.IO.File.Exists(path))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 删除一个文件
        /// </summary>
        /// <param name="path"></param>
        public static void Delete(string path)
        {
            try
            {
                // A file that does not exist is not an error here, but a missing parent folder is.
                System.IO.File.Delete(path);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// 为文件添加内容
        /// </summary>
        /// <param Name="path">路径 如d:\a.txt</param>
        /// <param Name="contents">内容</param>
        public static void AppendAllText(string path, string contents)
        {
            try
            {
                // Creates the file when it is missing and writes UTF-8 text.
                System.IO.File.AppendAllText(path, contents);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// 复制一个文件到指定的目录(包括文件)
        /// </summary>
        /// <param Name="sourceFileName">文件的路径(如D:\2008354545.JPG</param>
        /// <param Name="destFileName">目的文件路径 如  E:\2008354545.JPG</param>
        /// <param Name="overwrite">是否覆盖 false 时是不进行覆盖的。</param>
        public static void Copy(string sourceFileName, string destFileName, bool overwrite)
        {
            // When overwrite is false and the destination exists, this throws IOException. The
            // destination folder must already exist.
            System.IO.File.Copy(sourceFileName, destFileName, overwrite);
        }

        /// <summary>
        /// 返回文件的名称包含后缀名(如2008112721125182.JPG)
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
       public static string GetFullName(string path)
       {
           // A backslash or a slash separates folders. "D:\a\b.JPG" gives "b.JPG" and "/tmp/a/b.css"
           // gives "b.css". A path with neither gives LastIndexOfAny of -1, so the whole string comes back.
           return path.Substring(path.LastIndexOfAny(new char[] { '\\', '/' }) + 1);
       }
    }
}
