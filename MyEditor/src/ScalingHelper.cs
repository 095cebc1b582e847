using System.Linq;

namespace MyEditor
{
    /// <summary>
    /// Keeps a form on the screens that are connected now.
    /// </summary>
    internal static class ScalingHelper
    {
        /// <summary>
        /// The working area (without the task bar) of the screen that holds most of the form.
        /// </summary>
        public static Rectangle GetWorkingArea(Form f)
        {
            return Screen.FromControl(f).WorkingArea;
        }

        /// <summary>
        /// Moves the form onto the primary screen when no screen shows its title bar, and
        /// shrinks it to that screen's working area when it is larger.
        /// </summary>
        public static void EnsureFormVisible(Form f)
        {
            Rectangle title = new Rectangle(f.Left, f.Top, f.Width, SystemInformation.CaptionHeight);
            bool visible = Screen.AllScreens.Any(s => s.WorkingArea.IntersectsWith(title));
            Rectangle area = visible ? Screen.FromControl(f).WorkingArea : Screen.PrimaryScreen.WorkingArea;
            Size size = new Size(Math.Min(f.Width, area.Width), Math.Min(f.Height, area.Height));
            Point location = f.Location;
            if (!visible)
            {
                location = area.Location;
            }
            location.X = Math.Max(area.Left, Math.Min(location.X, area.Right - size.Width));
            location.Y = Math.Max(area.Top, Math.Min(location.Y, area.Bottom - size.Height));
            f.Size = size;
            f.Location = location;
        }
    }
}
