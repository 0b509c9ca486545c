using System;
using System.Collections.Generic;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Platform.DAL.Common
{
    /// <summary>
    /// Who works in the program: the signed-in inspector, the inspectorate and its region.
    /// The start fills it once, after sign-in.
    /// </summary>
    public static class Current
    {
        public static Inspector Inspector { get; set; }

        public static Inspectorate Inspectorate { get; set; }

        /// <summary>
        /// Код региона: a setting, it switches much of the module's behaviour.
        /// </summary>
        public static Int64 RegionCode { get; set; }

        /// <summary>
        /// Codes of the rights the signed-in user holds.
        /// </summary>
        public static List<String> UserRights { get; set; } = new List<String>();

        /// <summary>
        /// The owner last chosen in the owners' list form.
        /// </summary>
        public static Object SelectedPersonInPersonDataForm { get; set; }

        /// <summary>
        /// The exchange version of the payments service (region option 221).
        /// </summary>
        public static String VersionGISGMP
        {
            get
            {
                using (var unitOfWork = new IS.GTNExpert.DAL.Common.UnitOfWork(false))
                {
                    var option = new IS.GTNExpert.DAL.Common.RegionOptionDAO(unitOfWork).Get(221);
                    return option == null ? null : option.ValueData;
                }
            }
        }

        public static Int64 Inspector_Id
        {
            get { return Inspector == null ? 0 : Inspector.Id; }
        }

        public static Int64 Inspectorate_Id
        {
            get { return Inspectorate == null ? 0 : Inspectorate.Id; }
        }

        public static Int32 InspectorateCode
        {
            get { return Inspectorate == null ? 0 : Inspectorate.Code; }
        }

        public static Boolean IsMain
        {
            get { return Inspectorate != null && Inspectorate.IsMain; }
        }

        /// <summary>
        /// Whether the signed-in inspector works for all inspectorates.
        /// </summary>
        public static Boolean IsUniversal
        {
            get { return Inspector != null && Inspector.IsUniversal; }
        }
    }
}
