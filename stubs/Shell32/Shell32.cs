// Stand-in for the Windows shell's COM library Shell32 (Microsoft Shell Controls And Automation), which these
// machines lack: the members that CalvoTo's Widget calls, where Windows would use the COM reference.
// It keeps a taskbar of its own, the pinned programs' paths in a file, and lists a file's verbs as the shell
// does: the pin verb while the file is not pinned, the unpin verb while it is. DoIt does it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace Shell32
{
    public interface Shell
    {
        Folder NameSpace(object vDir);
    }

    public class ShellClass : Shell
    {
        public Folder NameSpace(object vDir)
        {
            string path = vDir as string;
            return Directory.Exists(path) ? new Folder(path) : null;
        }
    }

    public class Folder
    {
        private readonly string path;

        internal Folder(string path)
        {
            this.path = path;
        }

        public FolderItem ParseName(string bName)
        {
            string file = Path.Combine(path, bName);
            return File.Exists(file) ? new FolderItem(Path.GetFullPath(file)) : null;
        }
    }

    public class FolderItem
    {
        private readonly string path;

        internal FolderItem(string path)
        {
            this.path = path;
        }

        public FolderItemVerbs Verbs()
        {
            return new FolderItemVerbs(path);
        }
    }

    public class FolderItemVerbs : IEnumerable
    {
        private readonly List<FolderItemVerb> verbs = new List<FolderItemVerb>();

        internal FolderItemVerbs(string path)
        {
            if (Taskbar.Pinned().Contains(path))
            {
                verbs.Add(new FolderItemVerb("从任务栏脱离(&K)", () => Taskbar.Save(path, false)));
            }
            else
            {
                verbs.Add(new FolderItemVerb("锁定到任务栏(&K)", () => Taskbar.Save(path, true)));
            }
        }

        public IEnumerator GetEnumerator()
        {
            return verbs.GetEnumerator();
        }
    }

    public class FolderItemVerb
    {
        private readonly Action action;

        internal FolderItemVerb(string name, Action action)
        {
            Name = name;
            this.action = action;
        }

        public string Name { get; private set; }

        public void DoIt()
        {
            action();
        }
    }

    // The taskbar: the pinned programs' paths, one a line.
    internal static class Taskbar
    {
        private static readonly string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Shell32", "taskbar.txt");

        internal static List<string> Pinned()
        {
            return File.Exists(file) ? new List<string>(File.ReadAllLines(file)) : new List<string>();
        }

        internal static void Save(string path, bool pinned)
        {
            List<string> paths = Pinned();
            paths.Remove(path);
            if (pinned)
            {
                paths.Add(path);
            }
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllLines(file, paths);
        }
    }
}
