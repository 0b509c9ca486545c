using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// A state of a special document (blank) of the registration module: who gave it out and when.
    /// </summary>
    public class SpecialDocumentState
    {
        public Inspector Inspector { get; set; }

        public DateTime? ChangeDate { get; set; }
    }
}
