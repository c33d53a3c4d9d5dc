using IWshRuntimeLibrary;
using System;
using System.Collections.Generic;
using System.IO;

namespace WallPaperLite.Core
{
    /// <summary>
    /// 快捷方式（开机自启）
    /// </summary>
    public class QuickStart
    {
        /// <summary>
        /// 获取folder中指向targetPath的快捷方式
        /// </summary>
        public List<string> GetQuickFromFolder(string folder, string targetPath)
        {
            List<string> quicks = new List<string>();
            try
            {
                WshShell shell = new WshShell();
                foreach (var file in Directory.GetFiles(folder, "*.lnk"))
                {
                    IWshShortcut shortcut = (IWshShortcut)shell.CreateShortcut(file);
                    if (shortcut.TargetPath == targetPath)
                    {
                        quicks.Add(file);
                    }
                }
            }
            catch (Exception ex)
            {
                FileLogger.Error(ex.ToString());
            }
            return quicks;
        }

        /// <summary>
        /// 删除文件
        /// </summary>
        public void DeleteFile(string path)
        {
            try
            {
                File.Delete(path);
            }
            catch (Exception ex)
            {
                FileLogger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// 在folder中创建名为name的快捷方式
        /// </summary>
        public void CreateShortcut(string folder, string name, string targetPath, string description)
        {
            try
            {
                IWshShortcut shortcut = (IWshShortcut)new WshShell().CreateShortcut(Path.Combine(folder, name + ".lnk"));
                shortcut.TargetPath = targetPath;
                shortcut.WorkingDirectory = Path.GetDirectoryName(targetPath);
                // 1 is a normal window.
                shortcut.WindowStyle = 1;
                shortcut.Description = description;
                shortcut.IconLocation = targetPath;
                shortcut.Save();
            }
            catch (Exception ex)
            {
                FileLogger.Error(ex.ToString());
            }
        }
    }
}
