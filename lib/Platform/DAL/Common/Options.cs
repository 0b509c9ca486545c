using System;
using System.Drawing;
using IS.GTNExpert.UI.Common;

namespace IS.GTNExpert.Platform.DAL.Common
{
    /// <summary>
    /// The workplace options the applications' forms read: the number checks and the colours of
    /// the machines in the lists.
    /// </summary>
    public static class Options
    {
        public static Boolean CheckRegistrationOrChange
        {
            get { return ClientOptionManager.CheckRegistrationOrChange; }
        }

        /// <summary>
        /// Машины в залоге.
        /// </summary>
        public static Color MortgageColor
        {
            get { return Color.LightSalmon; }
        }

        /// <summary>
        /// Машины, не прошедшие технический осмотр.
        /// </summary>
        public static Color HasNoCheckupColor
        {
            get { return Color.Khaki; }
        }
    }
}
