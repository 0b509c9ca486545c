/*
 * Extends the ownership statement document with a link to one pretention commission through the
 * nullable EPGUPretentionComission_Id and a navigation property that the ForeignKey attribute
 * binds to it.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace IS.GTNExpert.Core.Data
{
    /// <summary>
    /// Документ, рассматриваемый комиссией по заявлению на рассмотрение претензии.
    /// </summary>
    public class EPGUOwnershipComissionDocument : EPGUOwnershipStatementDocument
    {
        private Int64? _ePGUPretentionComission_Id;

        public Int64? EPGUPretentionComission_Id
        {
            get { return _ePGUPretentionComission_Id; }
            set { Set(ref _ePGUPretentionComission_Id, value); }
        }

        [ForeignKey("EPGUPretentionComission_Id")]
        public virtual EPGUPretentionComission EPGUPretentionComission { get; set; }
    }
}
