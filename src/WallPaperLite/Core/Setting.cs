using Newtonsoft.Json;
using System;
using System.IO;
using WallPaperLite.Models;

namespace WallPaperLite.Core
{
    /// <summary>
    /// 程序设置与壁纸分类
    /// </summary>
    public static class Setting
    {
        private static readonly string _configPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.json");

        private static readonly string _categoryPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "category.json");

        /// <summary>
        /// 当前设置
        /// </summary>
        public static ConfigModel Config { get; set; } = new ConfigModel();

        /// <summary>
        /// 壁纸分类
        /// </summary>
        public static CategoryModel Category { get; set; } = new CategoryModel();

        /// <summary>
        /// 读取设置，没有设置文件时保留默认值
        /// </summary>
        public static void GetConfig()
        {
            try
            {
                if (File.Exists(_configPath))
                {
                    Config = JsonConvert.DeserializeObject<ConfigModel>(File.ReadAllText(_configPath)) ?? new ConfigModel();
                }
            }
            catch (Exception ex)
            {
                FileLogger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// 保存设置
        /// </summary>
        public static void SetConfig()
        {
            try
            {
                File.WriteAllText(_configPath, JsonConvert.SerializeObject(Config, Formatting.Indented));
            }
            catch (Exception ex)
            {
                FileLogger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// 读取壁纸分类
        /// </summary>
        public static void GetCategory()
        {
            try
            {
                Category = JsonConvert.DeserializeObject<CategoryModel>(File.ReadAllText(_categoryPath)) ?? new CategoryModel();
            }
            catch (Exception ex)
            {
                FileLogger.Error(ex.ToString());
            }
        }
    }
}
