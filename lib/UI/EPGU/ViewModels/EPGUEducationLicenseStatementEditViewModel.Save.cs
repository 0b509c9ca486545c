using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common.ViewModels.Controls;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// Saving an education licence application, which no piece of the module holds (the other
    /// kinds save the same way): a number for an application entered by hand, the application,
    /// its education programmes as the sub-list left them, and the copies of its documents.
    /// </summary>
    public partial class EPGUEducationLicenseStatementEditViewModel
    {
        protected override void SaveChanges()
        {
            // Region 76 numbers by inspectorate, office work and the service's theme code; the
            // other regions take the next number, which the PguId setter prefixes.
            if (String.IsNullOrEmpty(PguId))
            {
                if (Current.RegionCode == 76)
                    PguId = Client.GetEPGUStatementPguId76(Model.Inspectorate ?? Current.InspectorateCode, UnitNumber, GetDAO<EPGUServiceTypeDAO>().GetByServiceCode(Model.ServiceCode, (int)Current.RegionCode).ThemeCode);
                else
                    PguId = Client.GetEPGUEducationLicenseStatementPguId().ToString();
            }

            // Programmes deleted in the sub-list that were stored go; the new ones join the
            // application; edited ones were changed in place.
            foreach (EPGUEducationInfo deleted in DeletedEducationInfos)
            {
                Model.EPGUEducationInfo.Remove(deleted);
                _context.DbSet<EPGUEducationInfo>().Remove(deleted);
            }
            foreach (EPGUEducationInfo info in EPGUEducationInfoCollection.Where(x => !Model.EPGUEducationInfo.Contains(x)).ToList())
            {
                info.EPGUEducationLicenseStatement = Model;
                Model.EPGUEducationInfo.Add(info);
            }
            DeletedEducationInfos.Clear();

            base.SaveChanges();
            InputEducationInfos = new System.Collections.Generic.List<EPGUEducationInfo>(EPGUEducationInfoCollection);

            foreach (ImageControlViewModel images in new[]
            {
                ImageControlModelEmpoweredIdentityDocument, ImageControlModelEmpoweredPowerDocument, ImageControlModelEmpoweredWithoutPowerDocument,
                ImageControlModelRegistrationCertificate, ImageControlModelCharter, ImageControlModelUnregisteredEGRP, ImageControlModelRegisteredEGRP,
                ImageControlModelInfoEducationalInstitution, ImageControlModelPersonnelInfo, ImageControlModelMaterialBase, ImageControlModelLiteratureInfo,
                ImageControlModelPayment, ImageControlModelCertificationEmployment, ImageControlModelManagementInfo,
                ImageControlModelEducationalMaterialTheoretical, ImageControlModelEducationalMaterialIndustrial, ImageControlModelWriteOffEGRUL,
                ImageControlModelWriteOffEGRP, ImageControlModelEducationProgram, ImageControlModelPersonalData,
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
