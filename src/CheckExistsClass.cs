/*
 * Reports existence unconditionally: Check hands the callback a one-element array holding "Exists"
 * and returns true.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.Platform.Common.Delegates;

namespace IS.GTNExpert.UI.EPGU
{
    class CheckExistsClass
    {
        public CheckExistsClass()
        { }

        /// <summary>
        /// A null callback throws before true is returned.
        /// </summary>
        public bool Check(CallBackDelegate dcallback)
        {
            dcallback.Invoke(new object[] { "Exists" });
            return true;
        }
    }
}
