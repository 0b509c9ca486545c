using System;
using System.ComponentModel.DataAnnotations.Schema;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// A change of a special document's (PSM, SVR blank's) state: who changed it and when;
    /// IsGiven when the document was given out.
    /// </summary>
    public class SpecialDocumentStateChange : DomainObject
    {
        public Int64 SpecialDocument_Id { get; set; }

        public Int64 Inspector_Id { get; set; }

        [ForeignKey("Inspector_Id")]
        public virtual Inspector Inspector { get; set; }

        public DateTime? ChangeDate { get; set; }

        public Boolean IsGiven { get; set; }
    }
}
