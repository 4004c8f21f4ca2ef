/*
 * Runs a shell verb on a file through the Shell32 COM objects, choosing the verb by a display name
 * loaded from the string resources of Shell32.dll. The resource ID depends on isLock. The method
 * returns true once a matching verb has been invoked and false if none matches.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using Shell32;
using System.IO;

namespace CalvoTo.Util.SystemLib.Tools
{
    public static class Widget
    {
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern int LoadString(IntPtr hInstance, UInt32 uID, StringBuilder lpBuffer, Int32 nBufferMax);
        [DllImport("Kernel32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr LoadLibrary(string lpFileName);
        [DllImport("kernel32.dll")]
        private static extern bool FreeLibrary(IntPtr lib);

        public static bool PinToTaskBar(bool isLock, string appPath)
        {
            Shell appShell = new ShellClass();
            Folder dir = appShell.NameSpace(Path.GetDirectoryName(appPath));
            FolderItem item = dir.ParseName(Path.GetFileName(appPath));

            StringBuilder strbld = new StringBuilder(255);
            IntPtr handle = LoadLibrary("Shell32.dll");
            // Verb names are compared with this loaded text, so the match works in whatever
            // language the Shell32 resources use.
            LoadString(handle, isLock ? 5386u : 5387u, strbld, strbld.Capacity + 1);
            FreeLibrary(handle);
            foreach (FolderItemVerb verb in item.Verbs())
            {
                if (verb.Name == strbld.ToString())
                {
                    verb.DoIt();
                    return true;
                }
            }
            return false;
        }
    }
}
