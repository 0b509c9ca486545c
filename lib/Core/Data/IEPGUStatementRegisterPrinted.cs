using System;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// A line of the consolidated register of applications: what the register prints of an
    /// application.
    /// </summary>
    public interface IEPGUStatementRegisterPrinted
    {
        String PguId { get; }
        DateTime? StatementDate { get; }
        String FullName { get; }
        String EmpoweredFullName { get; }
        String FullAddress { get; }
        String ServiceCodeName { get; }
        String InspectorName { get; }
        String StatusName { get; }
        DateTime? StatusChangeDate { get; }
    }
}
