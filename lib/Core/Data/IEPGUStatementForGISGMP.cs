using System;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// An application whose payer GIS GMP is asked about: who applies and by which document.
    /// </summary>
    public interface IEPGUStatementForGISGMP
    {
        String PguId { get; }
        Boolean IsPhysical { get; }
        Int32? PhysicalIdentityDocumentType { get; }
        String PhysicalIdentityDocumentNumber { get; }
        String PhysicalInn { get; }
        String JuridicalInn { get; }
        String JuridicalKpp { get; }
    }
}
