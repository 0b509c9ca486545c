using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common.ViewModels.Controls;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// Saving a certificate issue application, which no piece of the module holds (the other
    /// kinds save the same way): a number for an application entered by hand, the application,
    /// its education documents as the sub-list left them, and the copies of its documents.
    /// </summary>
    public partial class EPGUCertificateIssueStatementEditViewModel
    {
        protected override void SaveChanges()
        {
            // Region 76 numbers by inspectorate, office work and the service's theme code.
            if (String.IsNullOrEmpty(PguId) && Current.RegionCode == 76)
                PguId = Client.GetEPGUStatementPguId76(Model.Inspectorate ?? Current.InspectorateCode, UnitNumber, GetDAO<EPGUServiceTypeDAO>().GetByServiceCode(Model.ServiceCode, (int)Current.RegionCode).ThemeCode);

            // Documents deleted in the sub-list that were stored go; the new ones join the
            // application; edited ones were changed in place.
            foreach (EPGUEducationDocument deleted in DeletedEducationDocuments)
            {
                Model.EPGUEducationDocument.Remove(deleted);
                _context.DbSet<EPGUEducationDocument>().Remove(deleted);
            }
            foreach (EPGUEducationDocument document in EPGUEducationDocumentCollection.Where(x => !Model.EPGUEducationDocument.Contains(x)).ToList())
            {
                document.EPGUCertificateIssueStatement = Model;
                Model.EPGUEducationDocument.Add(document);
            }
            DeletedEducationDocuments.Clear();

            base.SaveChanges();
            InputEducationDocuments = new List<EPGUEducationDocument>(EPGUEducationDocumentCollection);
            TotalSave();

            foreach (ImageControlViewModel images in new[]
            {
                ImageControlModelIdentityDocument, ImageControlModelEmpoweredIdentityDocument, ImageControlModelEmpoweredPhoto, ImageControlModelVicarious,
                ImageControlModelEducationProtocol, ImageControlModelDriversLicense, ImageControlModelDriversCertificate, ImageControlModelDriversCertificateNational,
                ImageControlModelMedical, ImageControlModelPayment, ImageControlModelDeprivationInfo, ImageControlModelPersonalCard, ImageControlModelNationalCertificate,
                ImageControlModelNationalCertificateTranslate, ImageControlModelExamProtocol, ImageControlModelEducationLicence, ImageControlModelPersonalData,
                ImageControlModelTax, ImageControlModelGostax, ImageControlModelTotal, ImageControlModelDocumentConfirmingAgreementToDrive, ImageControlEducationDocument,
                ImageControlEducationDocumentStatement, ImageControlCertificateAnotherState, ImageControlChangePersonalData, ImageControlClaim,
                ImageControlDocumentConfirmingRegistration, ImageControlPaymentOfServiceGostax, ImageControlPaymentOfServiceTax, ImageControlPhoto,
            })
            {
                if (images == null)
                    continue;
                images.CurrentObjectId = Model.Id;
                images.SaveImages();
            }
        }
    }
}
