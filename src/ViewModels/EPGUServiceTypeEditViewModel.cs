/*
 * Edit form for a service type that lists paid action types sorted by name and refuses to save
 * unless both periods are positive. Both checks run before the base save, so an invalid entry
 * shows a warning and returns false without saving.
 */
using System.Linq;
using System.Windows;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.DAL;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using System.Windows.Data;
using IS.GTNExpert.Platform.DAL.Common;


namespace IS.GTNExpert.UI.EPGU.ViewModels
{
   public class EPGUServiceTypeEditViewModel : AbstractEditViewModel<EPGUServiceType, EPGUServiceTypeDAO, IEditView>
    {
        public ListCollectionView PaidActionTypeCollection { get; private set; }

        public EPGUServiceTypeEditViewModel(ExecuteType executeType, EPGUServiceType item, IEditView view, object[] properties) : base(executeType, item, view)
        {
             // The list is read once here, so paid action types added later appear only after the
             // form is reopened.
             PaidActionTypeCollection = new ListCollectionView(GetDAO<PaidActionTypeDAO>().GetAll().OrderBy(x=>x.Name).ToList());
        }

       protected override bool Save(bool exit)
        {
            // Zero counts as invalid: a period of 0 fails here, while 1 passes.
            if (Model.ConsiderationPeriod <= 0)
            {
                _view.ShowMessage("Период рассмотрения должен быть больше 0.", MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }
            // This is checked only after the consideration period passes, so each attempt shows at
            // most one warning.
            if (Model.ImplementationPeriod <= 0)
            {
                _view.ShowMessage("Период оказания услуги должен быть больше 0.", MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }
            return base.Save(exit);
        }
    }
}
