/*
 * Holds the machines offered for checking. It uses the caller's list, adds the machines of a
 * pledge operation found through the car view DAO, and wraps the list in a collection view.
 * CheckAll sets every machine's IsChecked, SelectCar sets it on the selected machine only, and
 * CheckedItems returns the checked ones. Its toolbar is empty and its default action does nothing.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;

namespace IS.GTNExpert.UI.EPGU
{
    /// <summary>
    /// The machines offered to pick from (of an owner, or the machines of a pledge operation of the
    /// register): each can be checked, or all at once.
    /// </summary>
    public class CarViewDataViewModel : IAbstractDataViewModel, INotifyPropertyChanged
    {
        private readonly List<CarView> _cars;
        private Boolean _checkAll;

        public CarViewDataViewModel(Person person, List<CarView> cars, Object view, MortgageOperation mortgageOperation)
        {
            // The caller's list itself is kept and then extended, so the pledged machines added
            // below also appear in the caller's list.
            _cars = cars;
            if (mortgageOperation != null)
            {
                using (var context = new IS.GTNExpert.DAL.Common.UnitOfWork(true))
                {
                    var carViews = new IS.GTNExpert.DAL.Registration.CarViewDAO(context);
                    // Each pledged machine must have a Car_Id, since .Value throws on null;
                    // machines for which no car view is found are dropped by the Where.
                    _cars.AddRange(mortgageOperation.MortgagedCar.Select(x => carViews.GetByCarId(x.CarOperation.Car_Id.Value)).Where(x => x != null));
                }
            }
            Bars = new ObservableCollection<BarModel>();
            // The view is made over the same list after the additions, so it shows the pledged
            // machines too.
            DataCollection = new RangeListCollectionView(_cars);
        }

        public ObservableCollection<BarModel> Bars { get; private set; }

        public RangeListCollectionView DataCollection { get; private set; }

        public Object SelectedObject { get; set; }

        public event EventHandler ToolbarCreated;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks or unchecks every machine.
        /// </summary>
        public Boolean CheckAll
        {
            get { return _checkAll; }
            set
            {
                // Overwrites every machine's check; checking or unchecking single machines later
                // does not change this flag.
                _checkAll = value;
                foreach (CarView car in _cars)
                    car.IsChecked = value;
                // CallerMemberName makes the raised property name "CheckAll".
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Checks or unchecks the selected machine.
        /// </summary>
        public void SelectCar(Boolean isChecked)
        {
            CarView car = SelectedObject as CarView;
            if (car != null)
                car.IsChecked = isChecked;
        }

        public List<CarView> CheckedItems()
        {
            // Returns a new list built on each call; it is empty when nothing is checked.
            return _cars.Where(x => x.IsChecked).ToList();
        }

        public void DefaultAction()
        {
        }

        private void OnPropertyChanged([CallerMemberName] String propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
