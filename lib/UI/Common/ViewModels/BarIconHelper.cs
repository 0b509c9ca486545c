using System;
using System.Drawing;
using System.IO;

namespace IS.GTNExpert.UI.Common.ViewModels
{
    public static class BarIconHelper
    {
        /// <summary>
        /// The platform's toolbar picture of that path (e.g. "/Images/Icons16/add2_16.png"), read
        /// from beside the program; null when it does not ship there.
        /// </summary>
        public static Image GetGlyph(String path)
        {
            String file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path.TrimStart('/').Replace('/', Path.DirectorySeparatorChar));
            return File.Exists(file) ? Image.FromFile(file) : null;
        }
    }
}
