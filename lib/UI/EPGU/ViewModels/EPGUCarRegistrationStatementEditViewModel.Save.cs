using System;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common.ViewModels.Controls;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// Saving a vehicle registration application, which no piece of the module holds (the other
    /// kinds save the same way): a number for an application entered by hand, the application,
    /// its ownership and unit documents as their lists left them, and the copies of its documents.
    /// </summary>
    public partial class EPGUCarRegistrationStatementEditViewModel
    {
        protected override void SaveChanges()
        {
            // Region 76 numbers by inspectorate, office work and the service's theme code.
            if (String.IsNullOrEmpty(Model.PguId) && Current.RegionCode == 76)
                PguId = Client.GetEPGUStatementPguId76(Model.Inspectorate ?? Current.InspectorateCode, UnitNumber, GetDAO<EPGUServiceTypeDAO>().GetByServiceCode(Model.ServiceCode, (int)Current.RegionCode).ThemeCode);

            // The ownership documents are numbered in their list's order.
            Int32 index = 1;
            foreach (var document in EPGUOwnershipDocumentCollection)
                document.Document.DocIndex = index++;

            base.SaveChanges();

            EPGUOwnershipDocumentCollection.TotalSave();
            EPGUAggregateDocumentCollection.TotalSave();
            EPGURemovedAggregateCollection.TotalSave();

            foreach (var property in GetType().GetProperties().Where(x => x.PropertyType == typeof(ImageControlViewModel) && x.Name.StartsWith("ImageControlModel")))
            {
                ImageControlViewModel images = (ImageControlViewModel)property.GetValue(this);
                if (images == null)
                    continue;
                images.CurrentObjectId = Model.Id;
                images.SaveImages();
            }
        }
    }
}
