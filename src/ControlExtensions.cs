using System.Reflection;
using System.Windows.Forms;

namespace eSMS
{
    static class ControlExtensions
    {
        /// <summary>
        /// Sets the control's protected DoubleBuffered property, so a large list redraws without
        /// flicker.
        /// </summary>
        public static void DoubleBuffering(this Control control, bool enable)
        {
            PropertyInfo P = typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);
            P.SetValue(control, enable, null);
        }
    }
}
