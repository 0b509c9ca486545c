using System;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.DAL.Common;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// Saving an attraction application, which no piece of the module holds (the other kinds save
    /// the same way): a number for an application entered by hand or duplicated, the application,
    /// and the copies of its documents.
    /// </summary>
    public partial class EPGUAttractionStatementEditViewModel
    {
        protected override void SaveChanges()
        {
            // Region 76 numbers by inspectorate, office work and the service's theme code; the
            // other regions take the next number, which the PguId setter prefixes.
            if (String.IsNullOrEmpty(Model.PguId))
            {
                if (Current.RegionCode == 76)
                    PguId = Client.GetEPGUStatementPguId76(Model.Inspectorate ?? Current.InspectorateCode, UnitNumber, GetDAO<EPGUServiceTypeDAO>().GetByServiceCode(Model.ServiceCode, (int)Current.RegionCode).ThemeCode);
                else
                    PguId = Client.GetEPGUAttractionStatementPguId(EPGUConsts.PguIdLiteralAttraction).ToString();
            }

            base.SaveChanges();

            if (ImageControlModelTotal != null)
            {
                ImageControlModelTotal.CurrentObjectId = Model.Id;
                ImageControlModelTotal.SaveImages();
            }
        }
    }
}
