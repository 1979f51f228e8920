/*
 * Adjusts Windows Forms controls through extension methods: rounded tool strip edges, double
 * buffering, and hidden focus rectangles on tree views, the last two by reflecting into non-public
 * Control members.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Pixx
{
    public static class Extensions
    {
        private const int WM_CHANGEUISTATE = 0x0127;
        private const int UIS_SET = 1;
        private const int UISF_HIDEFOCUS = 0x1;

        public static void SetRoundedEdges(this ToolStrip toolStrip, bool roundedEdges)
        {
            // Other renderer types have no RoundedEdges, so they are left as they are.
            if (toolStrip.Renderer is ToolStripProfessionalRenderer renderer)
            {
                renderer.RoundedEdges = roundedEdges;
            }
        }

        public static void SetDoubleBuffered(this Control control, bool doubleBuffered)
        {
            typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic)
                .SetValue(control, doubleBuffered, null);
        }

        // Sent to the control's own window procedure, so that it runs wherever Windows Forms does.
        public static void HideFocusRectangle(this TreeView treeView)
        {
            // wParam packs the action in the low word and the flag in the high word: 1 | (1 << 16)
            // = 0x10001.
            Message m = Message.Create(treeView.Handle, WM_CHANGEUISTATE, (IntPtr)(UIS_SET | (UISF_HIDEFOCUS << 16)), IntPtr.Zero);

            typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(treeView, new object[] { m });
        }
    }
}
