using System.Collections.Generic;
using System.Windows.Forms;

namespace CalvoTo.Util.SystemLib
{
    /// <summary>
    /// Closes the program's pop-up windows.
    /// </summary>
    public static class SystemWindow
    {
        /// <summary>
        /// Closes every open window of the program, the main window aside, whose title contains windowName.
        /// </summary>
        public static void KillWindows(string windowName)
        {
            // Closing a form removes it from Application.OpenForms, so closing inside the first
            // loop would change the collection under it; matches are gathered first and closed
            // after.
            List<Form> windows = new List<Form>();
            foreach (Form window in Application.OpenForms)
            {
                if (!(window is DALVOLORLogin) && window.Text.Contains(windowName))
                {
                    windows.Add(window);
                }
            }
            foreach (Form window in windows)
            {
                window.Close();
            }
        }
    }
}
