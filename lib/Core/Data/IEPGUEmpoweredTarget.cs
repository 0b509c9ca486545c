using System;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// An application that a person signs for himself or as a representative: who signs the
    /// consent to personal data processing.
    /// </summary>
    public interface IEPGUEmpoweredTarget
    {
        Boolean? IsPhysical { get; }

        Int32? PhysicalIdentityDocumentType { get; }

        String PhysicalSurname { get; }

        String PhysicalFirstname { get; }

        String PhysicalMiddlename { get; }

        String EmpoweredSurname { get; }

        String EmpoweredFirstname { get; }

        String EmpoweredMiddlename { get; }

        Int32? EmpoweredIdentityDocumentType { get; }

        String EmpoweredIdentityDocumentNumber { get; }

        String EmpoweredIdentityDocumentIssued { get; }

        DateTime? EmpoweredIdentityDocumentIssueDate { get; }

        String PhysicalIdentityDocumentNumber { get; }

        String PhysicalIdentityDocumentIssued { get; }

        DateTime? PhysicalIdentityDocumentIssueDate { get; }
    }
}
