using System;
using System.Drawing;

namespace IS.GTNExpert.UI.Common.ViewModels
{
    /// <summary>
    /// Pictures of the toolbar commands, by their path in the platform's image set. That set is
    /// not part of this project, so commands show their captions alone.
    /// </summary>
    public static class BarIconHelper
    {
        public static Image GetGlyph(String path)
        {
            return null;
        }
    }
}
