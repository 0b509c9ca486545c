/*
 * Defines the read-only view an application gives its register. It covers the portal id, date and
 * service code, the inspectorate, the natural person's or the company's identity, and the payment.
 * Only getters are declared, so code using this interface cannot change an application through it.
 */
using System;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// An application as its kind's register reads it: the columns a register row takes from it.
    /// </summary>
    public interface IEPGURegisterStatement
    {
        String PguId { get; }
        DateTime? StatementDate { get; }
        String ServiceCode { get; }
        /// <summary>
        /// IsPhysical is non-nullable, while NotFromPortal is Boolean?, so the latter may be
        /// unknown.
        /// </summary>
        Boolean IsPhysical { get; }
        Boolean? NotFromPortal { get; }
        /// <summary>
        /// This is Int32?, while the classes here hold Inspectorate_Id as Int64.
        /// </summary>
        Int32? Inspectorate { get; }
        String RequestId { get; }
        String PhysicalSurname { get; }
        String PhysicalFirstname { get; }
        String PhysicalMiddlename { get; }
        DateTime? PhysicalBirthDate { get; }
        String PhysicalInn { get; }
        Int64? PhysicalPersonGroup { get; }
        Int32? PhysicalIdentityDocumentType { get; }
        String PhysicalIdentityDocumentNumber { get; }
        String JuridicalName { get; }
        String JuridicalInn { get; }
        String JuridicalKpp { get; }
        /// <summary>
        /// The payment sum is text here, not a number like the charge and payment amounts.
        /// </summary>
        String PaymentSum { get; }
        DateTime? PaymentDate { get; }
        String PaymentNumber { get; }
    }
}
