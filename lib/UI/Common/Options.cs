using System;

namespace IS.GTNExpert.UI.Common
{
    /// <summary>
    /// The workplace options the applications' forms read.
    /// </summary>
    public static class Options
    {
        public static Boolean CheckRegistrationOrChange
        {
            get { return ClientOptionManager.CheckRegistrationOrChange; }
        }
    }
}
