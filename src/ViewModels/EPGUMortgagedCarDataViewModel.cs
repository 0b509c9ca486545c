/*
 * Shows and edits the mortgaged cars of a mortgage statement held by a parent
 * EPGUMortgageStatementEditViewModel. The parent's EPGUMortgagedCarCollection is the real store,
 * and DataCollection is only refreshed from it. AddExisting checks the applicant details on the
 * statement and finds the matching persons. It then lets the user pick their cars in a dialog and
 * appends each picked car with the next DocIndex, plus three image view models keyed by the
 * negated DocIndex. Delete removes a car and its images from the parent and shifts later cars and
 * images down by one, so the numbering keeps no gap. The toolbar is built in the constructor from
 * the portal and read-only flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.UI.EPGU.UI.WinForms;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUMortgagedCarDataViewModel : AbstractDataViewModel<EPGUMortgagedCar, EPGUMortgagedCarDAO, IDataView<EPGUMortgagedCar>>
    {
        /// <summary>
        /// The group command must exist and both flags must be set before CreateToolBar runs,
        /// because the toolbar reads the flags and adds sub-commands to the group. The refresh runs
        /// last because it reads the parent view model and regId, which are stored just before it.
        /// </summary>
        public EPGUMortgagedCarDataViewModel(DataFormExecuteType executeType
            , IDataView<EPGUMortgagedCar> view
            , long? regId
            , EPGUMortgageStatementEditViewModel ePGUMortgageStatementEditViewModel
            , bool notFromPortal
            , bool parentReadOnly)
            : base(executeType, view)
        {
            // Group button with an empty caption that holds the add-new and add-existing commands
            // when the toolbar allows editing.
            AddGroupCommand = new MyGroupCommand
            {
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/add2_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/add2_16.png"),
                Caption = "",
            };

            _dataFormExecuteType = executeType;
            _parentReadOnly = parentReadOnly;
            _notFromPortal = notFromPortal;

            CreateToolBar();

            _regId = regId;
            _view = view;
            _ePGUMortgageStatementEditViewModel = ePGUMortgageStatementEditViewModel;
            RefreshCollection();
        }

        private long? _regId;
        MyGroupCommand AddGroupCommand;

        DataFormExecuteType _dataFormExecuteType { get; set; }

        bool _notFromPortal { get; set; }
        bool _parentReadOnly { get; set; }

        EPGUMortgageStatementEditViewModel _ePGUMortgageStatementEditViewModel { get; set; }

        /// <summary>
        /// Mirrors the parent's car collection into DataCollection and ignores the item argument.
        /// Without a parent or a registration id the list is cleared, so a statement with a null
        /// regId shows no cars even if the parent holds some.
        /// </summary>
        protected override void RefreshCollection(EPGUMortgagedCar item)
        {
            //Refresh DataCollection

            
            if (_ePGUMortgageStatementEditViewModel != null && _regId != null)
            {
                CollectionHelper.Refresh(DataCollection, _ePGUMortgageStatementEditViewModel.EPGUMortgagedCarCollection);
                return;
            }
            DataCollection.Clear();
        }

        /// <summary>
        /// Lets callers outside the class resync the list with the parent's collection.
        /// </summary>
        public void RefreshCarCollection()
        {
            RefreshCollection(null);
        }

        protected override void CreateToolBar()
        {
            // Cleared first so that a rebuild does not stack a second bar.
            Bars.Clear();

            var barModel = new BarModel();
            Bars.Add(barModel);

            // Add, edit and delete appear only for statements not from the portal whose parent is
            // editable; show and refresh are always present.
            if (_notFromPortal && !_parentReadOnly)
            {
                AddGroupCommand.Commands.Add(AddNewCommand);
                AddGroupCommand.Commands.Add(AddExistingCommand);
                barModel.Commands.Add(AddGroupCommand);
                barModel.Commands.Add(EditCommand);
                barModel.Commands.Add(DeleteCommand);
            }
            barModel.Commands.Add(ShowCommand);
            barModel.Commands.Add(RefreshCommand);
            OnToolbarCreated();
        }

        /// <summary>
        /// Built anew on each read; its enabled state comes from UserHasRights with the "IN" code.
        /// </summary>
        MyParentCommand AddExistingCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Add, AddExisting, UserHasRights("IN"))
                {
                    Caption = "Добавить существующее ТС"
                };
            }
        }

        /// <summary>
        /// Imports cars already registered to the statement's applicant. It finds the matching
        /// persons, lets the user choose their cars in FoundMortgagePersonCarWinForm, then turns
        /// each chosen CarView into a new EPGUMortgagedCar in the parent's collection.
        /// </summary>
        protected void AddExisting()
        {
            // The applicant must be identifiable first: a physical person needs both first name
            // and surname, and a juridical one needs an INN. Otherwise a warning is shown and
            // nothing is added.
            if (!(((_ePGUMortgageStatementEditViewModel.Model.IsPhysical && !string.IsNullOrEmpty(_ePGUMortgageStatementEditViewModel.Model.PhysicalFirstname) && !string.IsNullOrEmpty(_ePGUMortgageStatementEditViewModel.Model.PhysicalSurname))
                 || (!_ePGUMortgageStatementEditViewModel.Model.IsPhysical && !string.IsNullOrEmpty(_ePGUMortgageStatementEditViewModel.Model.JuridicalInn)))))
            {
                _view.ShowMessage("Заполнены не все необходимые реквизиты заявления.", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                return;
            }
            var personList = new List<PersonView>();
            if (_ePGUMortgageStatementEditViewModel.Model.IsPhysical)
            {
                // Searches by name, surname and birth date within the current inspectorate; the
                // INN is passed only when the person group is PhysicalPersonTypeConsts.IP,
                // otherwise null.
                IList<PersonView> birthDatePersonList = GetDAO<IS.GTNExpert.DAL.NSI.PersonViewDAO>().GetPersonByFIOAndBirthdate(
                    _ePGUMortgageStatementEditViewModel.Model.PhysicalFirstname,
                    _ePGUMortgageStatementEditViewModel.Model.PhysicalSurname,
                    _ePGUMortgageStatementEditViewModel.Model.PhysicalBirthDate,
                    _ePGUMortgageStatementEditViewModel.Model.PhysicalPersonGroup == PhysicalPersonTypeConsts.IP ? _ePGUMortgageStatementEditViewModel.Model.PhysicalInn : null,
                    Platform.DAL.Common.Current.Inspectorate_Id);

                personList = birthDatePersonList.ToList();

                IList<PersonView> identityDocumentPersonList = null;
                // The identity-document search runs only when both type and number are set. Its
                // results are merged with duplicates skipped by Id, so a person found by both
                // searches appears once.
                if (_ePGUMortgageStatementEditViewModel.Model.PhysicalIdentityDocumentType != null && _ePGUMortgageStatementEditViewModel.Model.PhysicalIdentityDocumentNumber != null)
                {
                    identityDocumentPersonList = GetDAO<IS.GTNExpert.DAL.NSI.PersonViewDAO>().GetPersonByIdentityDocument(
                        (int)_ePGUMortgageStatementEditViewModel.Model.PhysicalIdentityDocumentType,
                        _ePGUMortgageStatementEditViewModel.Model.PhysicalIdentityDocumentNumber,
                        Platform.DAL.Common.Current.Inspectorate_Id);
                }

                if (identityDocumentPersonList != null)
                {
                    foreach (PersonView person in identityDocumentPersonList)
                    {
                        if (personList.Count(x => x.Id == person.Id) == 0)
                        {
                            personList.Add(person);
                        }
                    }
                }
            }
            else
            {
                // A juridical applicant is looked up by INN alone in the current inspectorate.
                personList = GetDAO<IS.GTNExpert.DAL.NSI.PersonViewDAO>().GetPersonByINN(_ePGUMortgageStatementEditViewModel.Model.JuridicalInn, Platform.DAL.Common.Current.Inspectorate_Id);
            }
            List<CarView> selectedCars = null;
            var form = new FoundMortgagePersonCarWinForm(personList, _ePGUMortgageStatementEditViewModel.Model.PguId, _ePGUMortgageStatementEditViewModel.Model, _ePGUMortgageStatementEditViewModel.EPGUMortgagedCarCollection);
            // selectedCars is filled only through this callback. If the form closes without
            // invoking it, or with no cars chosen, the method returns without changes.
            form.GetCarViewMethod = () =>
            {
                selectedCars = form.SelectedCars;
            };
            form.ShowDialog();

            if (selectedCars == null || !selectedCars.Any())
            {
                return;
            }

            foreach (var car in selectedCars)
            {
                // DocIndex is read from the parent's count on each pass, and the item is added
                // before the next pass, so with 2 cars present and 2 chosen the new ones get 3 and
                // 4. The PSM fields, including the issuer taken from car.Inspectorate, are copied
                // only when the PSM serie is non-empty and the number is set; otherwise all four
                // stay null. SVR follows the same rule.
                var item = new EPGUMortgagedCar
                {
                    CarName = car.CarName,
                    Color = car.Color,
                    DocIndex = _ePGUMortgageStatementEditViewModel.EPGUMortgagedCarCollection.Count + 1,
                    EngineNumber = car.EngineNumberText,
                    Grz = car.IssuedGrz,
                    IssueYear = car.IssueYear.ToString(),
                    MainAxleNumber = car.MainAxleNumberText,
                    Mark = car.Mark,
                    OriginFactory = car.OriginFactoryName,
                    OtherAxleNumbers = car.OtherAxleNumbersText,
                    PsmSerie = !string.IsNullOrEmpty(car.PsmSerie) && car.PsmNumber != null ? car.PsmSerie : null,
                    PsmNumber = !string.IsNullOrEmpty(car.PsmSerie) && car.PsmNumber != null ? car.PsmNumber.ToString() : null,
                    PsmIssued = !string.IsNullOrEmpty(car.PsmSerie) && car.PsmNumber != null ? car.Inspectorate : null,
                    PsmIssueDate = !string.IsNullOrEmpty(car.PsmSerie) && car.PsmNumber != null ? car.PsmIssueDate : null,
                    SvrSerie = !string.IsNullOrEmpty(car.SvrSerie) && car.SvrNumber != null ? car.SvrSerie : null,
                    SvrNumber = !string.IsNullOrEmpty(car.SvrSerie) && car.SvrNumber != null ? car.SvrNumber.ToString() : null,
                    SvrIssued = !string.IsNullOrEmpty(car.SvrSerie) && car.SvrNumber != null ? car.Inspectorate : null,
                    SvrIssueDate = !string.IsNullOrEmpty(car.SvrSerie) && car.SvrNumber != null ? car.SvrIssueDate : null,
                    TransmissionNumber = car.TransmissionNumberText,
                    VIN = car.VINText,
                    WorkNumber = car.WorkNumberText,
                };

                // The checkup value is split only when it is exactly 9 characters long: the first
                // 2 are the serie and the 6 after the separator are the number. Any other length
                // leaves the checkup fields empty.
                if (!string.IsNullOrEmpty(car.CheckupSerieNumber) && car.CheckupSerieNumber.Length == 9)
                {
                    item.CheckupIssueDate = car.CheckupDate;
                    item.CheckupSerie = car.CheckupSerieNumber.Substring(0, 2);
                    item.CheckupNumber = car.CheckupSerieNumber.Substring(3, 6);
                    item.CheckupIssued = car.Inspectorate;
                }

                // With UsePhotocopy on, each image view model is keyed by a type-specific name and
                // -DocIndex (car 3 gives -3), which Delete later uses to find and renumber the
                // car's images. Otherwise the constructor taking true is used.
                var imageControlViewModelPsm = ClientOptionManager.UsePhotocopy
                    ? new ImageControlViewModel("EPGUMortgageStatement" + EPGUPhotocopyTypeConsts.Psm, Convert.ToInt64(-item.DocIndex), IsReadOnly)
                    : new ImageControlViewModel(true);
                var imageControlViewModelSrm = ClientOptionManager.UsePhotocopy
                    ? new ImageControlViewModel("EPGUMortgageStatement" + EPGUPhotocopyTypeConsts.Svr, Convert.ToInt64(-item.DocIndex), IsReadOnly)
                    : new ImageControlViewModel(true);
                var imageControlViewModelTalon = ClientOptionManager.UsePhotocopy
                    ? new ImageControlViewModel("EPGUMortgageStatement" + EPGUPhotocopyTypeConsts.Talon, Convert.ToInt64(-item.DocIndex), IsReadOnly)
                    : new ImageControlViewModel(true);

                imageControlViewModelPsm.IsEPGU = imageControlViewModelSrm.IsEPGU = imageControlViewModelTalon.IsEPGU = true;

                // The car and its three image models go into the parent, and the list is refreshed
                // after each car.
                _ePGUMortgageStatementEditViewModel.EPGUMortgagedCarCollection.Add(item);

                _ePGUMortgageStatementEditViewModel.ImageControlViewModelCollection.Add(imageControlViewModelPsm);
                _ePGUMortgageStatementEditViewModel.ImageControlViewModelCollection.Add(imageControlViewModelSrm);
                _ePGUMortgageStatementEditViewModel.ImageControlViewModelCollection.Add(imageControlViewModelTalon);

                RefreshCollection(null);
            }
        }

        /// <summary>
        /// Every lookup uses the selected car's DocIndex, so its images are matched and removed
        /// before the shifts below change the keys.
        /// </summary>
        protected override void Delete()
        {
            // Each matching image model's EPGU images are moved into its deletion list before the
            // model itself is dropped.
            foreach (var image in _ePGUMortgageStatementEditViewModel.ImageControlViewModelCollection.Where(x => x.CurrentObjectId == Convert.ToInt64(-this.SelectedItem.DocIndex)))
            {
                image.ListImagesToDeleteEPGU.AddRange(image.ImagesEPGU);
                image.ImagesEPGU.Clear();
            }
            // A car found in InputMortgagedCars by Id is recorded in DeletedMortgagedCars; a car
            // not found there is only removed from the collection.
            if (_ePGUMortgageStatementEditViewModel.InputMortgagedCars.Any(x => x.Id == this.SelectedItem.Id))
            {
                _ePGUMortgageStatementEditViewModel.DeletedMortgagedCars.Add(this.SelectedItem);
            }
            _ePGUMortgageStatementEditViewModel.ImageControlViewModelCollection.RemoveAll(x => x.CurrentObjectId == Convert.ToInt64(-this.SelectedItem.DocIndex));
            // Single needs exactly one car with that DocIndex and throws otherwise.
            _ePGUMortgageStatementEditViewModel.EPGUMortgagedCarCollection.Remove(_ePGUMortgageStatementEditViewModel.EPGUMortgagedCarCollection.Single(x => x.DocIndex == this.SelectedItem.DocIndex));
            // Example: with cars 1, 2, 3 and images keyed -1, -2, -3, deleting car 2 turns key -3
            // into -2 (keys below -2 are incremented) and car 3 into car 2, so car and image keys
            // still match.
            foreach (var imageControlViewModel in _ePGUMortgageStatementEditViewModel.ImageControlViewModelCollection.Where(x => x.CurrentObjectId < Convert.ToInt64(-this.SelectedItem.DocIndex)))
            {
                imageControlViewModel.CurrentObjectId++;
            }
            foreach (var car in _ePGUMortgageStatementEditViewModel.EPGUMortgagedCarCollection.Where(x => x.DocIndex > Convert.ToInt64(this.SelectedItem.DocIndex)))
            {
                car.DocIndex--;
            }
            // Resyncs the list from the parent after the removal.
            RefreshCollection();
        }
    }
}
