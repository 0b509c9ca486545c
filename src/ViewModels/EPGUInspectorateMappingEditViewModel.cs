/*
 * Edit view model for an inspectorate mapping record. The constructor stamps new records with the
 * current inspectorate, LoadData fills a name-sorted inspectorate list for a selection control,
 * and SaveAndExit sends changes through Client before the base save when the record is not being
 * inserted.
 */
using System.Linq;
using System.Windows.Data;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common.ViewModels;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// Модель для сопоставления территориальных органов
    /// </summary>
    public class EPGUInspectorateMappingEditViewModel : AbstractEditViewModel<EPGUInspectorateMapping, EPGUInspectorateMappingDAO, IEditView>
    {
       /// <summary>
       /// Holds the execute type read back from the base class property, and SaveAndExit branches
       /// on it.
       /// </summary>
       private ExecuteType executeType;
       public EPGUInspectorateMappingEditViewModel(ExecuteType executeType, EPGUInspectorateMapping item, IEditView view, object[] properties)
            : base(executeType, item, view)
        {
            _view = view;
            this.executeType = this.ExecuteType;
            // Only new records get the current inspectorate id, so edited records keep the id they
            // already store.
            if (executeType == ExecuteType.Insert)
            {
                ((InspectorateDomainObject)Model).Inspectorate_Id = Current.Inspectorate_Id;
            }
        }
 
       protected override void SaveAndExit()
       {
           // For existing records, changes go through Client first, and the base save-and-exit
           // then runs whatever the execute type.
           if (executeType != ExecuteType.Insert)
           {
               Client.SaveChanges(this.Model);
           }

           base.SaveAndExit();
       }

        /// <summary>
       /// Список инспекторатов для контрола выбора
       /// </summary>
       public ListCollectionView InspectorateCollection { get; private set; }

       /// <summary>
        /// Загрузка данных
        /// </summary>
        protected override void LoadData()
        {
            // Loads every inspectorate through the DAO and sorts them by Name. ToList fixes the
            // result as a list, so the view wraps that snapshot.
            InspectorateCollection = new ListCollectionView(((InspectorateDAO)GetDAO<InspectorateDAO>()).GetAll().OrderBy(x => x.Name).ToList());
        }
    }
}
