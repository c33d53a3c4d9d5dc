using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WallPaperLite.Core;
using WallPaperLite.Models;
using Xunit;

// The program keeps its state in static members and in its own folder.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WallPaperLite.Tests
{
    /// <summary>
    /// Each test begins as a first start: no config file, no pictures, no lists loaded.
    /// </summary>
    public abstract class TestBase
    {
        protected static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;

        protected TestBase()
        {
            foreach (var name in new[] { "Pic", "History", "Favorite", "Curr" })
            {
                if (Directory.Exists(Path.Combine(Folder, name)))
                {
                    Directory.Delete(Path.Combine(Folder, name), true);
                }
            }
            File.Delete(Path.Combine(Folder, "config.json"));
            Setting.Config = new ConfigModel();
            WallPaper.ShanhutechImageList.Clear();
        }

        protected static string[] Files(string name)
        {
            string folder = Path.Combine(Folder, name);
            return Directory.Exists(folder) ? Directory.GetFiles(folder).Select(Path.GetFileName).ToArray() : new string[0];
        }

        /// <summary>
        /// Starts Fm_Main as Program does, and waits for LoadAllPicture's lists and its balloon.
        /// </summary>
        protected static Fm_Main Start()
        {
            var main = new Fm_Main();
            main.Show();
            WaitFor(() => WallPaper.ShanhutechImageList.Count == Setting.Category.List.Count + 1);
            // Mono makes the balloon's window on the pool thread, which can lock with a window
            // that the test thread makes at the same time.
            WaitFor(() =>
            {
                ThreadPool.GetAvailableThreads(out int free, out _);
                ThreadPool.GetMaxThreads(out int max, out _);
                return free == max;
            });
            return main;
        }

        /// <summary>
        /// Runs the message loop, which the program's tasks Invoke into, until done holds.
        /// </summary>
        protected static void WaitFor(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(done());
        }

        protected static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }

        protected static void Call(object target, string method, params object[] args)
        {
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        protected static void Click(object target, string handler, object sender = null)
        {
            Call(target, handler, sender, EventArgs.Empty);
        }
    }
}
