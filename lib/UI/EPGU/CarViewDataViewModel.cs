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
    /// The machines offered to pick from (of an owner, or of a pledge operation): each can be
    /// checked, or all at once.
    /// </summary>
    public class CarViewDataViewModel : IAbstractDataViewModel, INotifyPropertyChanged
    {
        private readonly List<CarView> _cars;
        private Boolean _checkAll;

        public CarViewDataViewModel(Person person, List<CarView> cars, Object view, MortgageOperation mortgageOperation)
        {
            _cars = cars;
            Bars = new ObservableCollection<BarModel>();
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
                _checkAll = value;
                foreach (CarView car in _cars)
                    car.IsChecked = value;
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
