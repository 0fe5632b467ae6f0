/*
 * Serves six wave pictures; each property calls GetBitmap, which reads a PNG from the assembly's
 * embedded resources under the name "VALSADEX.Properties." plus the given name.
 */
using System.Drawing;

namespace VALSADEX.Properties
{
    /// <summary>
    /// The wave pictures of FormWaveSet, embedded as Properties/*.png (blank placeholders).
    /// </summary>
    internal class Resources
    {
        internal static Bitmap Rect { get { return GetBitmap("Rect"); } }
        internal static Bitmap Ramp { get { return GetBitmap("Ramp"); } }
        internal static Bitmap Sine { get { return GetBitmap("Sine"); } }
        internal static Bitmap Tri { get { return GetBitmap("Tri"); } }
        internal static Bitmap Burst { get { return GetBitmap("Burst"); } }
        internal static Bitmap RUSH { get { return GetBitmap("RUSH"); } }

        private static Bitmap GetBitmap(string name)
        {
            // Each call opens the stream anew and builds a new Bitmap, so two reads give two
            // objects.
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("VALSADEX.Properties." + name + ".png"));
        }
    }
}
