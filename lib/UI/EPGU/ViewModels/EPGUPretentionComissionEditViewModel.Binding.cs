using System;
using System.Collections;
using IS.GTNExpert.UI.Common.WinControls;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// What EPGUPretentionComissionEditWinForm.BindComponents reads when a view model is given to
    /// the form through SetViewModel: the documents, offices, request previews and the tab to
    /// open.
    /// </summary>
    public partial class EPGUPretentionComissionEditViewModel
    {
        public Object EPGUOwnershipComissionDocument
        {
            get { return Model.EPGUOwnershipComissionDocument; }
        }

        public IEnumerable EPGUOfficeWorks
        {
            get { return EPGUOfficeWorkCollection; }
        }

        public IEnumerable EPGUOwnershipDocumentData
        {
            get { return EPGUOwnershipDocumentCollection; }
        }

        /// <summary>
        /// The short answer of the FNS request on the juridical person (EGRUL).
        /// </summary>
        public String SmevPreviewFNS_UL
        {
            get { return FNSUL == null ? null : FNSUL.ShortResultText; }
        }

        /// <summary>
        /// The short answer of the FNS request on the entrepreneur (EGRIP).
        /// </summary>
        public String SmevPreviewEGRIP
        {
            get { return FNSPL == null ? null : FNSPL.ShortResultText; }
        }

        public String PsmSmevPreview { get; set; }
        public String PaymentSmevPreview { get; set; }
        public String PFR_Preview { get; set; }
        public String SvrIPPreview { get; set; }
        public String SvrULPreview { get; set; }
        public String SvrPreview { get; set; }
        public String AppealAvtoPreview { get; set; }
        public String SmevOsagoPreview { get; set; }
        public MaskMessageType MaskMessage { get; set; }

        /// <summary>
        /// The tabs to open first, by name ("Position", "GKFH", "Empowered"...), comma separated.
        /// </summary>
        public String TabShowOnLoad { get; set; }

        /// <summary>
        /// The administrative violation the application is about (none for claims).
        /// </summary>
        public Object EPGUComissionAdministrativeViolation { get; set; }
    }
}
