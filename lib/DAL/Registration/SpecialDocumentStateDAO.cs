using System;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.DAL.Registration
{
    /// <summary>
    /// Stand-in for the registration module's register of special documents' states, which this
    /// program does not hold: no state is found.
    /// </summary>
    public class SpecialDocumentStateDAO
    {
        public SpecialDocumentStateDAO(UnitOfWorkBase context)
        {
        }

        /// <summary>
        /// The state in which the special document was given out; null when none is known.
        /// </summary>
        public SpecialDocumentState GetGaveState(Int64 specialDocumentId)
        {
            return null;
        }
    }
}
