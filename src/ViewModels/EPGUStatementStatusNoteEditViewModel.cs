/*
 * Backs the edit form for a status note by filling the service type, statement status and note
 * type lists it picks from, and keeping them in step with the chosen service. Form properties
 * carrying a status code and a service code preset and lock the matching fields. Update and
 * create-on-basis modes rebuild the status list from the saved service. In region 50, note types
 * come from a group service chosen by service code. A PropertyChanged handler, attached at the end
 * of the constructor, repeats the status and note type lookups whenever the service changes and
 * then asks the view to refresh.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Data;
using System.Windows.Threading;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.Platform.Core.Data.Enum;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public class EPGUStatementStatusNoteEditViewModel : AbstractEditViewModel<EPGUStatementStatusNote, EPGUStatementStatusNoteDAO, IEPGUStatementStatusNoteEditView>
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="executeType">Тип формы</param>
        /// <param name="item">Объект предметной области</param>
        /// <param name="view">Форма</param>
        /// <param name="properties">Свойства формы</param>
        public EPGUStatementStatusNoteEditViewModel(ExecuteType executeType, EPGUStatementStatusNote item, IEPGUStatementStatusNoteEditView view, object[] properties) :
            base(executeType, item, view)
        {
            _view = view;
            // These come in the same two-item order the list form sends: status code first, then
            // service code. A status code of 0 is treated as no status.
            if (properties != null && properties.Count() == 2)
            {
                if (properties[0] != null && (Int64)properties[0] != 0)
                {
                    // The status is found by its code; its locked field offers that status alone
                    // until a service gives the list.
                    Model.EPGUStatementStatusType = GetDAO<EPGUStatementStatusTypeDAO>().GetStatementStatusByCode((Int64)properties[0]);
                    EPGUStatementStatusTypeCollection = new ListCollectionView(new[] { Model.EPGUStatementStatusType });
                    _view.DisableStatusType();
                }

                // When a service is given, this replaces the one-item status list built above with
                // every status for that service in the region.
                if (properties[1] != null)
                {
                    Model.EPGUServiceType = GetDAO<EPGUServiceTypeDAO>().GetByServiceCode((String)properties[1],
                        (Int32)Current.RegionCode);
                    EPGUStatementStatusTypeCollection = new ListCollectionView(GetDAO<EPGUStatementStatusTypeDAO>().GetForServiceType(Model.EPGUServiceType.Id, Current.RegionCode));
                    _view.DisableServiceType();
                }
            }

            // For existing records the service is already on the model, so the status list is
            // rebuilt for it. If the block above already ran, this repeats the same query.
            if ((executeType == ExecuteType.Update) || (executeType == ExecuteType.CreateOnBasis))
            {
                if (Model.EPGUServiceType != null)
                {
                    EPGUStatementStatusTypeCollection = new ListCollectionView(GetDAO<EPGUStatementStatusTypeDAO>().GetForServiceType(Model.EPGUServiceType.Id, Current.RegionCode));
                }
            }

            if (Current.RegionCode == 50)
            {
                if (Model.EPGUServiceType != null)
                {
                    // A service code outside both groups leaves the id at 0, and the note type
                    // query then runs with 0. Example: CarTransit maps to the id of
                    // CarRegistrationMain, and CertificateIssueChange maps to CertificateIssueNew.
                    Int64 serviceTypeId = 0;
                    if ((Model.EPGUServiceType.ServiceCode == "CarRegistrationMain") || (Model.EPGUServiceType.ServiceCode == "CarRegistrationLeasing") || (Model.EPGUServiceType.ServiceCode == "CarRegistrationEdit") || (Model.EPGUServiceType.ServiceCode == "CarRegistrationDuplicate") ||
                    (Model.EPGUServiceType.ServiceCode == "CarRegistrationAggregate") || (Model.EPGUServiceType.ServiceCode == "CarDeregistration") || (Model.EPGUServiceType.ServiceCode == "CarDeregistrationWithWriteOff") || (Model.EPGUServiceType.ServiceCode == "CarTransit") || (Model.EPGUServiceType.ServiceCode == "CarRegistrationUsedDuplicate"))
                    { serviceTypeId = GetDAO<EPGUServiceTypeDAO>().GetByServiceCode("CarRegistrationMain", (Int32)Current.RegionCode).Id; }
                    else if ((Model.EPGUServiceType.ServiceCode == "CertificateIssueNew") || (Model.EPGUServiceType.ServiceCode == "CertificateIssueChange"))
                    { serviceTypeId = GetDAO<EPGUServiceTypeDAO>().GetByServiceCode("CertificateIssueNew", (Int32)Current.RegionCode).Id; }

                    EPGUStatementStatusNoteTypeCollection = new ListCollectionView(GetDAO<EPGUStatementStatusNoteTypeDAO>().GetForServiceType(serviceTypeId));
                }
            }

            // Subscribed last, so the constructor's own assignment to Model.EPGUServiceType does
            // not fire the handler.
            Model.PropertyChanged += Model_PropertyChanged;
        }

        /// <summary>
        /// Список Видов услуг ЕПГУ
        /// </summary>
        public ListCollectionView EPGUServiceTypeCollection { get; private set; }

        /// <summary>
        /// Список Статусов заявлений по услуге
        /// </summary>
        public ListCollectionView EPGUStatementStatusTypeCollection { get; private set; }

        /// <summary>
        /// Note types offered for the chosen service. It is set only when the region code is 50 and
        /// stays null otherwise.
        /// </summary>
        public ListCollectionView EPGUStatementStatusNoteTypeCollection { get; private set; }

        /// <summary>
        /// Обработка события изменения свойств модели
        /// </summary>
        protected virtual void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change of the service type is handled; other property changes are ignored.
            if (e.PropertyName == GetPropertyName<EPGUServiceType>(x => x.EPGUServiceType))
            {
                if (Model != null)
                {
                    // The status list follows the new service. In region 50 the note types are
                    // then regrouped with the same code mapping the constructor uses.
                    EPGUStatementStatusTypeCollection = new ListCollectionView(GetDAO<EPGUStatementStatusTypeDAO>().GetForServiceType(Model.EPGUServiceType.Id, Current.RegionCode));
                    if (Current.RegionCode == 50)
                    {
                        Int64 serviceTypeId = 0;
                        if ((Model.EPGUServiceType.ServiceCode == "CarRegistrationMain") || (Model.EPGUServiceType.ServiceCode == "CarRegistrationLeasing") || (Model.EPGUServiceType.ServiceCode == "CarRegistrationEdit") || (Model.EPGUServiceType.ServiceCode == "CarRegistrationDuplicate") ||
                        (Model.EPGUServiceType.ServiceCode == "CarRegistrationAggregate") || (Model.EPGUServiceType.ServiceCode == "CarDeregistration") || (Model.EPGUServiceType.ServiceCode == "CarDeregistrationWithWriteOff") || (Model.EPGUServiceType.ServiceCode == "CarTransit") || (Model.EPGUServiceType.ServiceCode == "CarRegistrationUsedDuplicate"))
                        { serviceTypeId = GetDAO<EPGUServiceTypeDAO>().GetByServiceCode("CarRegistrationMain", (Int32)Current.RegionCode).Id; }
                        else if ((Model.EPGUServiceType.ServiceCode == "CertificateIssueNew") || (Model.EPGUServiceType.ServiceCode == "CertificateIssueChange"))
                        { serviceTypeId = GetDAO<EPGUServiceTypeDAO>().GetByServiceCode("CertificateIssueNew", (Int32)Current.RegionCode).Id; }

                        EPGUStatementStatusNoteTypeCollection = new ListCollectionView(GetDAO<EPGUStatementStatusNoteTypeDAO>().GetForServiceType(serviceTypeId));
                    }
                    // The collection properties are plain auto-properties that raise no change
                    // notice, so the view is told explicitly to pick up the new lists.
                    _view.RefreshTypes();
                }
            }
        }

        /// <summary>
        /// Загрузка данных
        /// </summary>
        protected override void LoadData()
        {
            // Service types of the current region, sorted by ServiceGroup.
            EPGUServiceTypeCollection = new ListCollectionView(GetDAO<EPGUServiceTypeDAO>().GetByRegion((Int32)Current.RegionCode).OrderBy(x => x.ServiceGroup).ToList());
        }
    }
}
