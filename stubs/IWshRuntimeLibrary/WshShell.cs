// Stand-in for the Windows Script Host's WshShell, a Windows component these machines lack.
// A shortcut is a small text file of Name=Value lines at its path.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace IWshRuntimeLibrary
{
    /// <summary>
    /// Stand-in: makes shortcuts that are saved as text files.
    /// </summary>
    public class WshShell
    {
        /// <summary>
        /// Gives the shortcut at path, read back when the file exists; nothing is written before Save.
        /// </summary>
        public object CreateShortcut(string path)
        {
            return new WshShortcut(path);
        }
    }

    internal class WshShortcut : IWshShortcut
    {
        private readonly Dictionary<string, string> _values = new Dictionary<string, string>();

        public WshShortcut(string path)
        {
            FullName = path;
            if (File.Exists(path))
            {
                Load(path);
            }
        }

        public string FullName { get; }

        public string Arguments { get => Read(nameof(Arguments)); set => _values[nameof(Arguments)] = value; }

        public string Hotkey { get => Read(nameof(Hotkey)); set => _values[nameof(Hotkey)] = value; }

        public string RelativePath { set => _values[nameof(RelativePath)] = value; }

        public string Description { get => Read(nameof(Description)); set => _values[nameof(Description)] = value; }

        public string IconLocation { get => Read(nameof(IconLocation)); set => _values[nameof(IconLocation)] = value; }

        public string TargetPath { get => Read(nameof(TargetPath)); set => _values[nameof(TargetPath)] = value; }

        public int WindowStyle { get => int.TryParse(Read(nameof(WindowStyle)), out var style) ? style : 1; set => _values[nameof(WindowStyle)] = value.ToString(); }

        public string WorkingDirectory { get => Read(nameof(WorkingDirectory)); set => _values[nameof(WorkingDirectory)] = value; }

        public void Load(string PathLink)
        {
            foreach (var line in File.ReadAllLines(PathLink).Where(l => l.Contains("=")))
            {
                _values[line.Substring(0, line.IndexOf('='))] = line.Substring(line.IndexOf('=') + 1);
            }
        }

        public void Save()
        {
            File.WriteAllLines(FullName, _values.Select(v => v.Key + "=" + v.Value));
        }

        private string Read(string name)
        {
            return _values.TryGetValue(name, out var value) ? value : string.Empty;
        }
    }
}
