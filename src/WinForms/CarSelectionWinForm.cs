/*
 * Modal dialog that lists a person's cars in an editable grid and returns the rows the user ticks.
 * One view model drives both the grid and the "Все" checkbox. Per-row ticks are forwarded to that
 * view model, and Execute reads the checked items back from it once the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using IS.GTNExpert.UI.Common.WinControls;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.UI.Common.WinForms;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    public partial class CarSelectionWinForm : AbstractWinForm
    {
        CarViewDataViewModel _viewModel;
        bool _doBackLight;

        public CarSelectionWinForm(Person person, List<CarView> listCar, bool doBackLight, MortgageOperation mortgageOperation)
        {
            // Must run first, because the binding source and grid configured below are created
            // here.
            InitializeComponent();
            _doBackLight = doBackLight;

            _viewModel = new CarViewDataViewModel(person, listCar, this, mortgageOperation);
            viewModelBindingSource.DataSource = _viewModel;
            _viewModel.PropertyChanged += (o, e) =>
            {
                // Toggling "Все" changes CheckAll, so the grid is refreshed to redraw every row's
                // checkbox, and focus returns to the grid.
                if (e.PropertyName == "CheckAll")
                {
                    gcData.RefreshDataSource();
                    gcData.Focus();
                }
            };

            gcData.ViewModel = _viewModel;
        }
        public List<CarView> Execute()
        {
            // OK comes only from btnOk_Click, so Cancel or closing the window yields an empty
            // list, never null.
            if (ShowDialog() == DialogResult.OK)
            {
                return _viewModel.CheckedItems();
            }

            return new List<CarView>();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        public void SetExistsCheckupOtherInspectorate()
        {
            // Index 2 moves the note column right after the checkbox (0) and registration plate
            // (1) columns.
            colNote.VisibleIndex = 2;
        }



        private void gvData_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // This fires before the edit is committed, so SelectCar receives the pending value;
            // non-bool values are ignored.
            if (e.Column.FieldName == "IsChecked" && e.Value != null && e.Value is bool)
            {
                _viewModel.SelectCar((bool)e.Value);
            }
        }

        private void gvData_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            // Negative handles are not data rows and are left unstyled.
            if (e.RowHandle > -1)
            {
                CarView car = (CarView)gvData.GetRow(e.RowHandle);
                if (car != null)
                {
                    // The colours are exclusive in order: a mortgaged car that also lacks a
                    // checkup gets only MortgageColor.
                    if (car.IsInMortgage == true)
                    {
                        // выделяем автомобили, состоящие в залоге
                        e.Appearance.BackColor = IS.GTNExpert.Platform.DAL.Common.Options.MortgageColor;
                    }
                    else
                        if (car.HasNoCheckup == true)
                        {
                            // выделяем автомобили, не прошедшие ТО
                            e.Appearance.BackColor = IS.GTNExpert.Platform.DAL.Common.Options.HasNoCheckupColor;
                        }
                        else
                        {
                            if (car.IsActiveCarOperation == false)
                            {
                                //выделяем автомобили, помеченные на удаление
                                e.Appearance.BackColor = System.Drawing.Color.Violet;
                            }
                        }
                }
            }
        }
    }
}
