/*
 * Shows the payments the caller passes in, not a query result: the constructor reads a
 * GISGMPPayment list from the properties array, builds a toolbar with Show and Refresh, and loads
 * the matching payment view records by Id. The _initialized flag keeps RefreshCollection from
 * loading anything until the list has been read, and each later refresh reads the same list again.
 * Setting Inspectorate reloads the grid and raises a change notification.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using System.Collections.Generic;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public class EPGUStatementGISGMPPaymentDataViewModel : AbstractDataViewModel<GISGMPPaymentView, GISGMPPaymentViewDAO, IDataView<GISGMPPaymentView>>
    {
        /// <summary>
        /// Caller-supplied payments; stays null unless properties has exactly one element, and a
        /// null list is loaded as empty.
        /// </summary>
        List<GISGMPPayment> initializedPayments;
        private readonly bool _initialized;

        public EPGUStatementGISGMPPaymentDataViewModel(DataFormExecuteType executeType, IDataView<GISGMPPaymentView> view, object[] properties) : base(executeType, view)
        {
            _dataFormExecuteType = executeType;
            CreateToolBar();
            if (properties != null)
            {
                if (properties.Length == 1)
                {
                    initializedPayments = (List<GISGMPPayment>)properties[0];
                }
            }
            // Set only after the list is read, so any RefreshCollection call made before this
            // point is ignored.
            _initialized = true;

            RefreshCollection();
        }

        private DataFormExecuteType _dataFormExecuteType { get; set; }

        private Inspectorate _inspectorate;

        public Inspectorate Inspectorate
        {
            get { return _inspectorate; }
            set
            {
                _inspectorate = value;
                // Reloads before notifying, so listeners see the already refreshed grid.
                RefreshCollection();
                OnPropertyChanged(() => Inspectorate);
            }
        }

        protected override void CreateToolBar()
        {
            Bars.Clear();
            var bar = new BarModel();
            Bars.Add(bar);

            bar.Commands.Add(ShowCommand);
            bar.Commands.Add(RefreshCommand);

            OnToolbarCreated();
        }

        #region Методы

        /// <summary>
        /// Показать
        /// </summary>
        protected override void Show()
        {
            // The form gets a new view object that carries only the selected row's Id, not the row
            // itself.
            _view.EditForm.Execute(ExecuteType.View, new GISGMPPaymentView()
            {
                Id = SelectedItem.Id
            });
        }

        /// <summary>
        /// Обновить
        /// </summary>
        /// <param name="item"></param>
        protected override void RefreshCollection(GISGMPPaymentView item)
        {
            if (_initialized)
            {
                List<GISGMPPaymentView> listpayview = new List<GISGMPPaymentView>();
                using (UnitOfWork unit = new UnitOfWork(false))
                {
                    GISGMPPaymentViewDAO stdao = new GISGMPPaymentViewDAO(unit);

                    // The view records are fetched one by one by each payment's Id, in list order.
                    foreach (GISGMPPayment payment in initializedPayments ?? new List<GISGMPPayment>())
                    {
                        GISGMPPaymentView donehsh;
                        donehsh = stdao.GetById(payment.Id);
                        listpayview.Add(donehsh);
                    }
                }
                CollectionHelper.Refresh(DataCollection, listpayview, item, true);
                // Called after the collection is refilled, and only when a load actually took
                // place.
                OnCollectionRefreshed();
            }
        }

        #endregion
    
    }
}
