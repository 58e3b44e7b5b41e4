using System;
using System.IO;

namespace MiraVex.IO
{
    /// <summary>
    /// 文件夹操作类
    /// </summary>
    public class Directory
    {
        /// <summary>
        /// 获取指定目录下的文件
        /// </summary>
        /// <param name="path">文件夹的路径</param>
        /// <param name="isGetSubDir">是否获取子目录下的文件</param>
        /// <param name="fileExt">文件的搜索模式 如 *.JPG</param>
        /// <returns></returns>
        public static FileInfo[] GetFiles(string path, Boolean isGetSubDir,string fileExt)
        {
            FileInfo[] fileList=null;

            // The constructor does not touch the disk, so a missing folder only surfaces when
            // GetFiles runs and throws DirectoryNotFoundException.
            DirectoryInfo dir = new DirectoryInfo(path);

                if (isGetSubDir)
                {
                    // AllDirectories walks the whole tree. One unreadable subfolder makes the
                    // whole call throw, and no partial list is returned.
                    fileList = dir.GetFiles(fileExt, System.IO.SearchOption.AllDirectories);
                }
                else
                {
                    // Only the top folder is searched.
                    fileList = dir.GetFiles(fileExt);
                }
         
            return fileList;
        }

        /// <summary>
        /// 获取指定目录下的文件
        /// </summary>
        /// <param name="path"></param>
        /// <param name="isGetSubDir"></param>
        /// <returns></returns>
        public static FileInfo[] GetFiles(string path, Boolean isGetSubDir)
        {
            // "*.*" matches every file, including files with no extension.
            return GetFiles(path, isGetSubDir, "*.*");
        }

        /// <summary>
        /// 获取指定目录下的文件
        /// </summary>
        /// <param name="path"></param>
        /// <param name="fileExt"></param>
        /// <returns></returns>
        public static FileInfo[] GetFiles(string path, string fileExt)
        {
            return GetFiles(path, false, fileExt);
        }

        /// <summary>
        /// 创建一个文件夹 如果已存在的话则不创建
        /// </summary>
        /// <param name="path">文件夹的路径</param>
        public static void Create(string path)
        {
            DirectoryInfo dir = new DirectoryInfo(path);

            // The Exists check leaves an existing folder untouched. Create also builds any missing
            // parent folders.
            if (!dir.Exists)
            {
               dir.Create();
            }
           
        }

        /// <summary>
        /// 是否存在
        /// </summary>
        /// <param name="path">文件夹的路径</param>
        /// <returns></returns>
        public static bool Exist(string path)
        {
            bool isHave = false;
            DirectoryInfo di = new DirectoryInfo(path);
            // Exists reports false instead of throwing for a missing or inaccessible folder. It
            // also reports false when the path names a file.
            if (di.Exists)
            {
                isHave = true;
            }
            return isHave;
        }
    }
}
