using System;
using System.IO;
using WallPaperLite.Core;
using WallPaperLite.Models;
using Xunit;

namespace WallPaperLite.Tests
{
    /// <summary>
    /// Failed replies, the start-up shortcut and the update check.
    /// </summary>
    public class CoreTests : TestBase
    {
        [Fact]
        public void FailedRepliesGiveFalseOrAnEmptyModel()
        {
            var wallPaper = new WallPaper();
            string reply = Path.Combine(Folder, "reply.json");
            File.WriteAllText(reply, "{\"success\": false, \"data\": {\"title\": \"t\", \"url\": \"u\"}}");
            Assert.False(wallPaper.GetBingImageUrl(new Uri(reply).AbsoluteUri, out string url, out string path));
            Assert.Equal("", url + path);
            // Nothing listens on port 9.
            Assert.False(wallPaper.GetBingImageUrl("http://127.0.0.1:9/api/bing?type=json", out _, out _));
            Assert.False(wallPaper.DownloadPic("http://127.0.0.1:9/a.jpg", Path.Combine(Folder, "Pic", "a.jpg")));

            // Cid 0 is no category of the list API (a non-zero errno); page 99 is an empty list.
            Assert.Null(wallPaper.GetCategoryImageList("0").Data);
            Assert.Null(wallPaper.GetCategoryImageList("1", 99).Data);
            Assert.Null(wallPaper.GetSearchImageList("nothing").Data);
            Assert.False(wallPaper.DownloadShanhutechRandomPic(new ShanhutechModel(), out _));
            Assert.Empty(Files("History"));
        }

        [Fact]
        public void StartUpShortcutIsFoundByItsTargetAndDeleted()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Folder, "Startup")).FullName;
            string program = Path.Combine(Folder, "WallPaperLite.exe");
            var quickStart = new QuickStart();
            quickStart.CreateShortcut(folder, "WallPaper", program, "WallPaper");
            quickStart.CreateShortcut(folder, "Other", Path.Combine(Folder, "Other.exe"), "Other");

            var found = quickStart.GetQuickFromFolder(folder, program);
            Assert.Equal(new[] { Path.Combine(folder, "WallPaper.lnk") }, found);
            quickStart.DeleteFile(found[0]);
            Assert.Empty(quickStart.GetQuickFromFolder(folder, program));
            Assert.Single(Directory.GetFiles(folder));
            // Mono's Startup folder is "": logged, and nothing found.
            Assert.Empty(quickStart.GetQuickFromFolder("", program));
            Directory.Delete(folder, true);
        }

        [Fact]
        public void SameVersionOnTheUpdateServerIsNoUpdate()
        {
            // stubs/update.json holds the program's own version.
            Assert.False(Core.Version.CheckAndUpdateNewVersion());
        }
    }
}
