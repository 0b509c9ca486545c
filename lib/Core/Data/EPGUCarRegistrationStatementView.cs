using System;
using IS.GTNExpert.Platform.Core.Data;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Строка списка заявлений на регистрацию машин; not a table, EPGUCarRegistrationStatementViewDAO
    /// builds it from the statements.
    /// </summary>
    public class EPGUCarRegistrationStatementView : DomainObject
    {
        public String PguId { get; set; }
        public String CustomClaimNumber { get; set; }
        public DateTime? StatementDate { get; set; }
        public String ServiceCode { get; set; }
        public String ServiceName { get; set; }
        public String MFC { get; set; }
        public Boolean IsPhysical { get; set; }
        public String PhysicalSurname { get; set; }
        public String PhysicalFirstname { get; set; }
        public String PhysicalMiddlename { get; set; }
        public String JuridicalName { get; set; }
        public String CarName { get; set; }
        public String Grz { get; set; }
    }
}
