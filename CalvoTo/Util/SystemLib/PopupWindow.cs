using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace CalvoTo.Util.SystemLib
{
    /// <summary>
    /// Places and animates the program's pop-up windows, by the handle of the form behind them.
    /// </summary>
    public static class PopupWindow
    {
        public const int SWP_NOSIZE = 0x0001;
        public const int AW_VER_NEGATIVE = 0x0008;

        /// <summary>
        /// Moves the window to x, y; with SWP_NOSIZE it keeps its size, else it takes cx, cy.
        /// </summary>
        public static bool SetWindowPos(IntPtr hWnd, int hWndInsertAfter, int x, int y, int cx, int cy, int uFlags)
        {
            // Only windows of this process have a Control behind their handle; any other handle
            // returns false. hWndInsertAfter is not read.
            Control window = Control.FromHandle(hWnd);
            if (window == null)
            {
                return false;
            }
            if ((uFlags & SWP_NOSIZE) != 0)
            {
                window.Location = new Point(x, y);
            }
            else
            {
                window.Bounds = new Rectangle(x, y, cx, cy);
            }
            return true;
        }

        /// <summary>
        /// With AW_VER_NEGATIVE, slides the window up from below into its place over dwTime milliseconds.
        /// </summary>
        public static bool AnimateWindow(IntPtr hWnd, int dwTime, int dwFlags)
        {
            Control window = Control.FromHandle(hWnd);
            if (window == null)
            {
                return false;
            }
            Point place = window.Location;
            if ((dwFlags & AW_VER_NEGATIVE) != 0)
            {
                const int steps = 20;
                // The window starts one full height below its place and rises in 20 steps. With
                // 500 ms, each step waits 25 ms. For example, at height 200 the offset goes 200,
                // 190, …, 10, then 0.
                for (int i = steps; i > 0; i--)
                {
                    window.Location = new Point(place.X, place.Y + window.Height * i / steps);
                    // DoEvents repaints between steps, because the loop blocks the UI thread for
                    // the whole animation.
                    Application.DoEvents();
                    Thread.Sleep(dwTime / steps);
                }
            }
            // Restoring the place exactly undoes any rounding from the integer steps.
            window.Location = place;
            return true;
        }
    }
}
