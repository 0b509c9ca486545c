using System;
using System.ComponentModel;
using DevExpress.XtraBars;

namespace IS.GTNExpert.UI.Common.WinControls
{
    /// <summary>
    /// The platform's bar manager of a data list inside a form.
    /// </summary>
    public class DataBarManager : BarManager
    {
        public DataBarManager()
        {
        }

        public DataBarManager(IContainer container)
            : base(container)
        {
        }

        /// <summary>
        /// The bars of the data list it serves.
        /// </summary>
        public Object BarsCollection { get; set; }
    }
}
