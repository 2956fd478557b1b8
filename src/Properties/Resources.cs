using System.Drawing;

namespace CLINICAL_AYURVEDA.Properties
{
    /// <summary>
    /// The button icons the forms show. The artwork is not part of the project, so each one is a
    /// blank placeholder image of icon size.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap Blank()
        {
            return new Bitmap(16, 16);
        }

        internal static Bitmap alert { get { return Blank(); } }
        internal static Bitmap close_icon { get { return Blank(); } }
        internal static Bitmap excel_icon { get { return Blank(); } }
        internal static Bitmap help { get { return Blank(); } }
        internal static Bitmap message { get { return Blank(); } }
        internal static Bitmap new_icon { get { return Blank(); } }
        internal static Bitmap ok { get { return Blank(); } }
        internal static Bitmap print { get { return Blank(); } }
        internal static Bitmap save { get { return Blank(); } }
        internal static Bitmap view_icon { get { return Blank(); } }
    }
}
