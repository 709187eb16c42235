/*
 * Reads resources embedded in the running assembly by prefixing names with the
 * AIBoxCarNumViewer.Resources namespace. The sample image is decoded into a new Bitmap on each
 * access, and each sound property opens its own stream cast to UnmanagedMemoryStream.
 */
using System.Drawing;
using System.IO;
using System.Reflection;

namespace AIBoxCarNumViewer.Properties
{
    /// <summary>
    /// 埋め込みリソース（Resources フォルダの画像・音声）
    /// </summary>
    internal static class Resources
    {
        static Stream Get(string name)
        {
            return Assembly.GetExecutingAssembly().GetManifestResourceStream("AIBoxCarNumViewer.Resources." + name);
        }

        // サンプル車両画像
        internal static Bitmap car_sample
        {
            get
            {
                using (var s = Get("car_sample.png"))
                {
                    return new Bitmap(s);
                }
            }
        }

        // アラート音声
        internal static UnmanagedMemoryStream Sound1 => (UnmanagedMemoryStream)Get("Sound1.wav");
        /// <summary>
        /// Each property access calls Get again, so every read yields a separate stream that the
        /// caller owns and disposes.
        /// </summary>
        internal static UnmanagedMemoryStream Sound2 => (UnmanagedMemoryStream)Get("Sound2.wav");
        internal static UnmanagedMemoryStream Sound3 => (UnmanagedMemoryStream)Get("Sound3.wav");
        internal static UnmanagedMemoryStream Sound4 => (UnmanagedMemoryStream)Get("Sound4.wav");
    }
}
