/*
 * Adds to the inherited ownership-statement document a nullable link to a technical estimation,
 * exposed as EPGUTechnicalEstimation_Id and resolved through the EPGUTechnicalEstimation
 * navigation.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Документ о законности владения машиной по заявлению на экспертное заключение.
    /// </summary>
    public class EPGUOwnershipLegalityDocument : EPGUOwnershipStatementDocument
    {
        private Int64? _ePGUPretentionComission_Id;

        public Int64? EPGUTechnicalEstimation_Id
        {
            get { return _ePGUPretentionComission_Id; }
            set { Set(ref _ePGUPretentionComission_Id, value); }
        }

        /// <summary>
        /// The attribute names the scalar property above, not the private field, as the foreign
        /// key; a null value leaves the document unattached.
        /// </summary>
        [ForeignKey("EPGUTechnicalEstimation_Id")]
        public virtual EPGUTechnicalEstimation EPGUTechnicalEstimation { get; set; }
    }
}
