using System;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// An application of a private person: his identity document.
    /// </summary>
    public interface IEPGUPhysicalTarget
    {
        Int32? PhysicalIdentityDocumentType { get; }
    }
}
