using System;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.Common
{
    /// <summary>
    /// The options of a user (inspector); an option not set reads as false.
    /// </summary>
    public class UserOptionWebDAO
    {
        public UserOptionWebDAO(UnitOfWorkBase context)
        {
        }

        /// <summary>
        /// A user's yes/no option: the settings of the program (appSettings key
        /// "UserOption.Name") hold it for all users.
        /// </summary>
        public Boolean GetBool(Int64 inspectorId, String name)
        {
            Boolean value;
            return Boolean.TryParse(System.Configuration.ConfigurationManager.AppSettings["UserOption." + name], out value) && value;
        }
    }
}
