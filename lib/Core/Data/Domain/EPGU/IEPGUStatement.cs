using System;

namespace IS.GTNExpert.Core.Data.Domain.EPGU
{
    /// <summary>
    /// An application of the portal, whatever its kind: the charges are made for it.
    /// </summary>
    public interface IEPGUStatement
    {
        String PguId { get; }

        String ServiceCode { get; }

        Boolean IsPhysical { get; }

        Int64? PhysicalPersonGroup { get; }

        String PhysicalSurname { get; }

        String PhysicalFirstname { get; }

        String PhysicalMiddlename { get; }

        Int32? PhysicalIdentityDocumentType { get; }

        String PhysicalIdentityDocumentNumber { get; }

        DateTime? PhysicalIdentityDocumentIssueDate { get; }

        String PhysicalInn { get; }

        String PhysicalOgrn { get; }

        String JuridicalName { get; }

        String JuridicalInn { get; }

        String JuridicalOgrn { get; }
    }
}
