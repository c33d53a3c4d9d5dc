/*
 * Fetches wallpaper images from a Bing JSON endpoint and from category, search and newest-list
 * endpoints, keeps them in folders beside the executable, and applies one as the desktop wallpaper
 * through the Win32 SystemParametersInfo call. A typical path is: a Get…ImageUrl method picks an
 * image URL and a target file in Pic, DownloadPic saves it there and copies it into History, and
 * SetWallpaper copies it into a freshly emptied Curr folder before applying that copy.
 * FavoriteCurr and FavoritePic copy files into Favorite. All instances share the static folder
 * paths and the URL templates, which come from app settings when present and otherwise from
 * built-in defaults.
 */
using IWshRuntimeLibrary;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using WallPaperLite.Models;

namespace WallPaperLite.Core
{
    public class WallPaper
    {
        /// <summary>
        /// Action code for SystemParametersInfo that sets the desktop wallpaper from the file path
        /// passed as lpvParam.
        /// </summary>
        private const int SPI_SETDESKWALLPAPER = 20;

        /// <summary>
        /// Flag that writes the new wallpaper into the user profile, so the choice survives a
        /// sign-out.
        /// </summary>
        private const int SPIF_UPDATEINIFILE = 0x01;

        /// <summary>
        /// CharSet.Auto binds to the Unicode entry point on current Windows, so paths with
        /// non-ASCII characters pass intact.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern int SystemParametersInfo(int uAction, int uParam, String lpvParam, int fuWinIni);

        private RequestHelper _request = new RequestHelper();

        /// <summary>
        /// All four folders sit under the application base directory, so that directory must be
        /// writable.
        /// </summary>
        private static string _picFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Pic");

        private static string _historyFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "History");

        private static string _favoriteFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Favorite");

        private static string _currFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Curr");

        /// <summary>
        /// The configured value must already contain a query string, because _randParam is appended
        /// beginning with '&amp;'.
        /// </summary>
        private static string _bingUrl = ConfigurationManager.AppSettings["BingUrl"] ?? "https://api.vvhan.com/api/bing?type=json";

        private static string _randParam = "&rand=sj";

        /// <summary>
        /// The {page}, {count} and {cids} tokens are filled by plain string Replace, so a
        /// configured URL has to keep those exact tokens.
        /// </summary>
        private static string _categoryUrl = ConfigurationManager.AppSettings["CategoryUrl"] ?? "https://wp.shanhutech.cn/intf/GetListByCategory?pageno={page}&count={count}&cids={cids}";

        private static string _searchUrl = ConfigurationManager.AppSettings["SearchUrl"] ?? "https://wp.shanhutech.cn/intf/search?content={content}&pageno={page}&count={count}";

        private static string _newListUrl = ConfigurationManager.AppSettings["NewListUrl"] ?? "https://shcdn-wp.shanhutech.cn/intf/newestList?pageno={page}&count={count}";

        public static List<ShanhutechModel> ShanhutechImageList { get; set; } = new List<ShanhutechModel>();

        /// <summary>
        /// Only Pic is created here; History, Favorite and Curr are created by the methods that
        /// first need them.
        /// </summary>
        public WallPaper()
        {
            Directory.CreateDirectory(_picFolder);
        }


        /// <summary>
        /// 打开壁纸目录
        /// </summary>
        public void OpenPicFolder()
        {
            OpenFolder(_picFolder);
        }

        /// <summary>
        /// 打开历史目录
        /// </summary>
        public void OpenHistoryFolder()
        {
            OpenFolder(_historyFolder);
        }

        /// <summary>
        /// 打开收藏目录
        /// </summary>
        public void OpenFavoriteFolder()
        {
            OpenFolder(_favoriteFolder);
        }


        /// <summary>
        /// 设置壁纸
        /// </summary>
        /// <param name="path"></param>
        public void SetWallpaper(string path, bool isFromHistory = false)
        {
            // Any exception is logged and swallowed, so callers get no sign of failure.
            try
            {
                if (!File.Exists(path))
                {
                    return;
                }
                FileLogger.Info("set wallpaper: " + path);

                // Emptying Curr on every call leaves exactly one file there, which FavoriteCurr
                // relies on when it takes files[0].
                if (Directory.Exists(_currFolder))
                {
                    Directory.Delete(_currFolder, true);
                }
                Directory.CreateDirectory(_currFolder);

                var newFilePath = Path.Combine(_currFolder, Path.GetFileName(path));
                File.Copy(path, newFilePath, true);

                // The History copy made by DownloadPic is kept either way; only the Pic copy is
                // removed when saving is turned off, and a file picked from history is never
                // deleted.
                if (!Setting.Config.IsSavePic && !isFromHistory)
                {
                    File.Delete(path);
                }

                if (isFromHistory)
                {
                    // Touching the write time moves a reused history file to the front of
                    // GetHistoryFiles and protects it from the oldest-first eviction in
                    // SaveToHistory.
                    File.SetLastWriteTime(path, DateTime.Now);
                }

                // Applies the Curr copy, because the original may have just been deleted.
                SystemParametersInfo(SPI_SETDESKWALLPAPER, 0, newFilePath, SPIF_UPDATEINIFILE);
            }
            catch (Exception ex)
            {
                FileLogger.Error(ex.ToString());
            }
        }

        /// <summary>
        /// 下载今日Bing壁纸
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public bool DownloadTodayPic(out string filePath)
        {
            // && short-circuits, so nothing is downloaded when the lookup fails; filePath is then
            // the empty string.
            return GetBingImageUrl(_bingUrl, out var url, out filePath) && DownloadPic(url, filePath);
        }

        /// <summary>
        /// 下载Bing随机壁纸
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public bool DownloadBingRandomPic(out string filePath)
        {
            // Same flow as DownloadTodayPic, but the request carries the extra "&rand=sj"
            // parameter.
            return GetBingImageUrl(_bingUrl + _randParam, out var url, out filePath) && DownloadPic(url, filePath);
        }

        /// <summary>
        /// 下载随机壁纸
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public bool DownloadShanhutechRandomPic(ShanhutechModel shanhutechImage, out string filePath)
        {
            return GetShanhutechImageUrl(shanhutechImage, out var url, out filePath) && DownloadPic(url, filePath);
        }

        /// <summary>
        /// 获取Bing图片信息
        /// </summary>
        /// <param name="url">接口url</param>
        /// <param name="imgUrl">获取到的图片url</param>
        /// <param name="filePath">存储的本地路径</param>
        /// <returns>成功或失败</returns>
        public bool GetBingImageUrl(string url, out string imgUrl, out string filePath)
        {
            // Out values are set up front so that every return path, the catch included, leaves
            // them defined.
            imgUrl = string.Empty;
            filePath = string.Empty;

            try
            {
                FileLogger.Info("get pic info from url: " + url);
                var jsonRes = _request.Get<BingModel>(url, "application/json");
                // A null body, null Data or a false Success flag all count as failure.
                if (jsonRes == null || jsonRes.Data == null || !jsonRes.Success)
                {
                    return false;
                }
                imgUrl = jsonRes.Data.Url;
                // Characters that are invalid in file names are stripped from the title; for
                // example, "A/B: C" becomes "AB C.jpg" on Windows.
                filePath = Path.Combine(_picFolder, GetOkFileName(jsonRes.Data.Title) + ".jpg");
                return true;
            }
            catch (Exception ex)
            {
                FileLogger.Error(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 根据CID获取图片列表
        /// </summary>
        /// <returns></returns>
        public ShanhutechModel GetCategoryImageList(string cids, int page = 1, int count = 9)
        {
            // Starts as an empty model so that a caller gets an object rather than null when the
            // request throws.
            ShanhutechModel jsonRes = new ShanhutechModel();

            try
            {
                // For example, page 2, count 9 and cids "5" give pageno=2&count=9&cids=5; cids is
                // inserted without escaping.
                string url = _categoryUrl.Replace("{page}", page.ToString())
                    .Replace("{count}", count.ToString())
                    .Replace("{cids}", cids);

                FileLogger.Info("get CategoryImage pic list from url: " + url);

                jsonRes = _request.Get<ShanhutechModel>(url, "application/json");
                
                // A null body, an empty list or a non-zero ErrNo all collapse into a fresh empty
                // model, so callers see an error and an empty page the same way.
                if (jsonRes == null || jsonRes.Data == null || jsonRes.Data.List.Count == 0 || jsonRes.ErrNo != 0)
                {
                    jsonRes = new ShanhutechModel();
                }
            }
            catch (Exception ex)
            {
                FileLogger.Error(ex.ToString());
            }
            return jsonRes;
        }

        /// <summary>
        /// 根据搜索获取图片列表
        /// </summary>
        /// <returns></returns>
        public ShanhutechModel GetSearchImageList(string content, int page = 1, int count = 9)
        {
            ShanhutechModel jsonRes = new ShanhutechModel();

            try
            {
                string url = _searchUrl.Replace("{page}", page.ToString())
                    .Replace("{count}", count.ToString())
                    .Replace("{content}", Uri.EscapeDataString(content));

                FileLogger.Info("get SearchImage pic list from url: " + url);

                jsonRes = _request.Get<ShanhutechModel>(url, "application/json");
                
                if (jsonRes == null || jsonRes.Data == null || jsonRes.Data.List.Count == 0 || jsonRes.ErrNo != 0)
                {
                    jsonRes = new ShanhutechModel();
                }
            }
            catch (Exception ex)
            {
                FileLogger.Error(ex.ToString());
            }
            return jsonRes;
        }

        /// <summary>
        /// 根据最新获取图片列表
        /// </summary>
        /// <returns></returns>
        public ShanhutechModel GetNewImageList(int page = 1, int count = 9)
        {
            ShanhutechModel jsonRes = new ShanhutechModel();

            try
            {
                string url = _newListUrl.Replace("{page}", page.ToString())
                    .Replace("{count}", count.ToString());

                FileLogger.Info("get NewImage pic list from url: " + url);

                jsonRes = _request.Get<ShanhutechModel>(url, "application/json");
                
                // Same failure handling as the category and search lists.
                if (jsonRes == null || jsonRes.Data == null || jsonRes.Data.List.Count == 0 || jsonRes.ErrNo != 0)
                {
                    jsonRes = new ShanhutechModel();
                }
            }
            catch (Exception ex)
            {
                FileLogger.Error(ex.ToString());
            }
            return jsonRes;
        }

        /// <summary>
        /// Random.Next(n) returns a value from 0 to n-1; with an empty list it returns 0, indexing
        /// then throws, and the catch turns that into false, as it does for a null Data.
        /// </summary>
        public bool GetShanhutechImageUrl(ShanhutechModel shanhutechImage, out string imgUrl, out string filePath)
        {
            imgUrl = string.Empty;
            filePath = string.Empty;

            try
            {
                Random random = new Random();
                int randomIndex = random.Next(shanhutechImage.Data.List.Count);
                ShanhutecItem randomImageItem = shanhutechImage.Data.List[randomIndex];

                FileLogger.Info(string.Format("get pic[{0}] info from ShanhutechImage", randomIndex));
                imgUrl = randomImageItem.Url;
                // The local name is the last segment of the URL; a URL ending in /abc.jpg maps to
                // Pic\abc.jpg, so images with the same name overwrite each other.
                filePath = Path.Combine(_picFolder, Path.GetFileName(imgUrl));
                return true;
            }
            catch (Exception ex)
            {
                FileLogger.Error(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Overload for a URL that is already known; it only works out the local path and downloads
        /// nothing.
        /// </summary>
        public bool GetShanhutechImageUrl(string imgUrl, out string filePath)
        {
            filePath = string.Empty;
            try
            {
                filePath = Path.Combine(_picFolder, Path.GetFileName(imgUrl));
                return true;
            }
            catch (Exception ex)
            {
                FileLogger.Error(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// 获取历史图片信息
        /// </summary>
        public List<FileInfo> GetHistoryFiles()
        {
            // Creating the folder first keeps GetFiles from throwing on a first run.
            Directory.CreateDirectory(_historyFolder);

            DirectoryInfo folder = new(_historyFolder);

            // Newest write time first, the same timestamp that SetWallpaper refreshes for history
            // picks.
            return folder.GetFiles("*", SearchOption.AllDirectories).OrderByDescending(f => f.LastWriteTime).ToList();
        }

        /// <summary>
        /// 将当前壁纸加入收藏
        /// </summary>
        /// <returns></returns>
        public bool FavoriteCurr()
        {
            try
            {
                // If no wallpaper has been set yet, Curr does not exist, GetFiles throws, and the
                // catch returns false.
                DirectoryInfo folder = new(_currFolder);

                FileInfo[] files =  folder.GetFiles("*", SearchOption.AllDirectories);
                if (files.Length != 0)
                {
                    // SetWallpaper leaves a single file in Curr, so the first entry is the current
                    // wallpaper.
                    return FavoritePic(files[0].FullName);
                }
            }
            catch (Exception ex)
            {
                FileLogger.Error(ex.ToString());
            }

            return false;
        }

        public bool FavoritePic(string filePath)
        {
            try
            {
                if (!File.Exists(filePath))
                {
                    return false;
                }
                Directory.CreateDirectory(_favoriteFolder);

                var newFilePath = Path.Combine(_favoriteFolder, Path.GetFileName(filePath));

                // Overwriting means that favoriting the same file name twice keeps a single copy.
                File.Copy(filePath, newFilePath, true);

                return true;
            }
            catch (Exception ex)
            {
                FileLogger.Error(ex.ToString());
            }

            return false;
        }

        /// <summary>
        /// 获取收藏的图片信息
        /// </summary>
        public List<FileInfo> GetFavoriteFiles()
        {
            Directory.CreateDirectory(_favoriteFolder);

            DirectoryInfo folder = new(_favoriteFolder);

            return folder.GetFiles("*", SearchOption.AllDirectories).OrderByDescending(f => f.LastWriteTime).ToList();
        }

        /// <summary>
        /// 下载图片
        /// </summary>
        /// <param name="url">图片url</param>
        /// <param name="filePath">本地储存路径</param>
        /// <returns></returns>
        public bool DownloadPic(string url, string filePath)
        {
            try
            {
                FileLogger.Info("start download pic: " + url + " to " + filePath);

                // The file is copied to History only when the download reports success.
                var ok = _request.SavePhotoFromUrl(filePath, url);

                FileLogger.Info($"finish download, result: {ok}");

                if (ok)
                {
                    FileLogger.Info("copy " + filePath + " to history");

                    SaveToHistory(filePath);
                }

                return ok;
            }
            catch (Exception ex)
            {
                FileLogger.Error(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Removes every character that Path.GetInvalidFileNameChars lists, then trims; a title
        /// made only of such characters leaves an empty name, giving ".jpg".
        /// </summary>
        private string GetOkFileName(string strFile)
        {
            StringBuilder newFileName = new StringBuilder(strFile);
            foreach (char item in Path.GetInvalidFileNameChars())
            {
                newFileName.Replace(item.ToString(), string.Empty);
            }
            return newFileName.ToString().Trim();
        }

        private void SaveToHistory(string filePath)
        {
            // Evicts before copying: with nine or more files, the one with the earliest write time
            // is deleted, so each download keeps the count from growing past its current size.
            Directory.CreateDirectory(_historyFolder);
            //如果历史记录达到9条，就删除最老的
            if (Directory.GetFiles(_historyFolder).Length >= 9)
            {
                string[] files = Directory.GetFiles(_historyFolder, "*.*", SearchOption.AllDirectories);
                DateTime oldestWriteTime = File.GetLastWriteTime(files[0]);
                string path = files[0];
                // Linear scan for the earliest write time; on a tie, the file found first is kept
                // as the candidate.
                for (int i = 1; i < files.Length; i++)
                {
                    DateTime fileWriteTime = File.GetLastWriteTime(files[i]);
                    if (fileWriteTime < oldestWriteTime)
                    {
                        path = files[i];
                        oldestWriteTime = fileWriteTime;
                    }
                }

                File.Delete(path);
            }

            // Overwrites any file of the same name that is already in History.
            File.Copy(filePath, Path.Combine(_historyFolder, Path.GetFileName(filePath)), true);
        }

        private void OpenFolder(string folder)
        {
            // UseShellExecute must be true so that the folder path opens in the shell's file
            // browser rather than being started as an executable, since .NET Core defaults this to
            // false.
            Process.Start(new ProcessStartInfo()
            {
                FileName = folder,
                UseShellExecute = true
            });
        }
    }
}
