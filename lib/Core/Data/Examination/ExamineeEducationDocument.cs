/*
 * Holds one education document of an examinee, tied to the examinee by Examinee_Id and to the
 * institution by both Id and Guid. Its Type and Qualification names match the read-only aliases on
 * EducationDocument, while Serie has no counterpart there.
 */
using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data.Examination
{
    /// <summary>
    /// Документ об обучении экзаменуемого, по учебному заведению.
    /// </summary>
    public class ExamineeEducationDocument : DomainObject
    {
        public Int64? Examinee_Id { get; set; }
        public Int64? Institution_Id { get; set; }
        public Guid? Institution_Guid { get; set; }
        public String Type { get; set; }
        public String Serie { get; set; }
        public String Number { get; set; }
        public String Issued { get; set; }
        public DateTime? IssueDate { get; set; }
        public String Categories { get; set; }
        public String Qualification { get; set; }
    }
}
