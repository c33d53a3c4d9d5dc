using Newtonsoft.Json.Linq;
using System;
using System.Configuration;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;

namespace WallPaperLite.Core
{
    /// <summary>
    /// 版本与更新
    /// </summary>
    public static class Version
    {
        /// <summary>
        /// 程序集版本
        /// </summary>
        public static string AssemblyVersion => Assembly.GetExecutingAssembly().GetName().Version.ToString();

        /// <summary>
        /// 向更新服务器查询最新版本，较新时询问是否更新
        /// </summary>
        /// <returns>是否有新版本</returns>
        public static bool CheckAndUpdateNewVersion()
        {
            try
            {
                // The reply is {"version": "…", "url": "…"}.
                var reply = new RequestHelper().Get<JObject>(ConfigurationManager.AppSettings["UpdateUrl"], "application/json");
                if (reply == null || new System.Version((string)reply["version"]) <= new System.Version(AssemblyVersion))
                {
                    return false;
                }
                if (MessageBox.Show($"发现新版本 v{reply["version"]}，是否更新？", "检查更新", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    OpenUrl((string)reply["url"]);
                }
                return true;
            }
            catch (Exception ex)
            {
                FileLogger.Error(ex.ToString());
                return false;
            }
        }

        private static void OpenUrl(string url)
        {
            // A newer version was still found when the shell can't open the address.
            try
            {
                Process.Start(new ProcessStartInfo()
                {
                    FileName = url,
                    UseShellExecute = true
                });
            }
            catch (Exception ex)
            {
                FileLogger.Error(ex.ToString());
            }
        }
    }
}
