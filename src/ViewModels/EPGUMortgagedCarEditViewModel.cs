/*
 * Edits one mortgaged car entry that belongs to a parent mortgage-statement edit view model. It
 * works on in-memory copies and does not touch the database. The constructor takes the parent from
 * the properties array. In Create mode it numbers the new car after the parent's cars and builds
 * three photocopy image controls. In the other modes it copies the given car field by field and
 * finds its existing image controls in the parent by negative DocIndex, then removes view input
 * masks from document series and number fields. Validation requires five fields; SaveChanges then
 * appends a new car to the parent or writes the fields back onto the parent's car with the same
 * DocIndex.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.UI.EPGU.Views;
using System;
using System.Collections.Generic;
using System.Data.Entity.Validation;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.Core.Data.Consts;


namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// Model, _view, _executeType, IsReadOnly and Client are not declared here, so they come from
    /// the base class, which the generic arguments bind to the car entity, its DAO and the view
    /// interface.
    /// </summary>
    public class EPGUMortgagedCarEditViewModel : AbstractEditViewModel<EPGUMortgagedCar, EPGUMortgagedCarDAO, IEPGUMortgageCarEditView>
    {
        /// <summary>
        /// Backing field for NotStandartGrz; it only changes while a view is attached.
        /// </summary>
        private bool _notStandartGrz;
        /// <summary>
        /// Parent statement view model, assigned only when the constructor gets exactly three
        /// properties; Create mode, the lookups in the other modes and both SaveChanges branches
        /// all dereference it.
        /// </summary>
        private EPGUMortgageStatementEditViewModel ePGUMortgageStatementEditViewModel;
        /// <summary>
        /// Two uppercase Cyrillic letters, not anchored, so any value containing such a pair
        /// matches; used for the Psm, Svr and Checkup series alike.
        /// </summary>
        private readonly Regex rgxPsmSerie = new Regex("[А-Я][А-Я]");
        /// <summary>
        /// Anchored pattern of zero to six digits: "", "7" and "012345" match, while "1234567" and
        /// "12A" do not; used for all three document numbers.
        /// </summary>
        private readonly Regex rgxPsmNumber = new Regex("^[0-9]?[0-9]?[0-9]?[0-9]?[0-9]?[0-9]?$");

        /// <summary>
        /// One image control per photocopy type; in Create mode these are new instances, otherwise
        /// they are the parent's own instances, or null when the parent holds no match.
        /// </summary>
        public ImageControlViewModel ImageControlModelPsm { get; set; }
        public ImageControlViewModel ImageControlModelSvr { get; set; }
        public ImageControlViewModel ImageControlModelTalon { get; set; }

        /// <summary>
        /// Of properties only element 0 is read, as the parent view model, and only when the array
        /// has exactly three elements.
        /// </summary>
        public EPGUMortgagedCarEditViewModel(ExecuteType executeType, EPGUMortgagedCar item, IEPGUMortgageCarEditView view, object[] properties)
            : base(executeType, item, view)
        {
            
            if (properties != null && properties.Length == 3)
            {
                ePGUMortgageStatementEditViewModel = (EPGUMortgageStatementEditViewModel)properties[0];                            
            }

            // Kept in the field because SaveChanges chooses its branch from it later.
            _executeType = executeType;

            if (_executeType == ExecuteType.Create)
            {
                // A parent holding two cars gives the new car DocIndex 3; its negation, -3,
                // becomes the object id of the car's image controls, which is the key later edits
                // use to find them.
                Model.DocIndex = ePGUMortgageStatementEditViewModel.EPGUMortgagedCarCollection.Count + 1;
                // With photocopies enabled each control is bound to an object type made of the
                // statement prefix plus the photocopy type constant and to -DocIndex; otherwise
                // the bool constructor is used.
                if (ClientOptionManager.UsePhotocopy)
                {
                    ImageControlModelPsm = new ImageControlViewModel("EPGUMortgageStatement"+ EPGUPhotocopyTypeConsts.Psm, Convert.ToInt64(-Model.DocIndex), IsReadOnly);
                }
                else
                {
                    ImageControlModelPsm = new ImageControlViewModel(true);
                }
                if (ClientOptionManager.UsePhotocopy)
                {
                    ImageControlModelSvr = new ImageControlViewModel("EPGUMortgageStatement" + EPGUPhotocopyTypeConsts.Svr, Convert.ToInt64(-Model.DocIndex), IsReadOnly);
                }
                else
                {
                    ImageControlModelSvr = new ImageControlViewModel(true);
                }
                if (ClientOptionManager.UsePhotocopy)
                {
                    ImageControlModelTalon = new ImageControlViewModel("EPGUMortgageStatement" + EPGUPhotocopyTypeConsts.Talon, Convert.ToInt64(-Model.DocIndex), IsReadOnly);
                }
                else
                {
                    ImageControlModelTalon = new ImageControlViewModel(true);
                }
                // Set on all three controls whichever constructor built them.
                ImageControlModelPsm.IsEPGU = true;
                ImageControlModelSvr.IsEPGU = true;
                ImageControlModelTalon.IsEPGU = true;
            }
            else
            {
                // The key must match the one built in Create mode: id -DocIndex and the same type
                // string. SingleOrDefault yields null when nothing matches and throws when more
                // than one does.
                ImageControlModelPsm = ePGUMortgageStatementEditViewModel.ImageControlViewModelCollection.
                    SingleOrDefault(x => x.CurrentObjectId == -item.DocIndex && x.CurrentObjectType == "EPGUMortgageStatement"+ EPGUPhotocopyTypeConsts.Psm);
                ImageControlModelSvr = ePGUMortgageStatementEditViewModel.ImageControlViewModelCollection.
                    SingleOrDefault(x => x.CurrentObjectId == -item.DocIndex && x.CurrentObjectType == "EPGUMortgageStatement" + EPGUPhotocopyTypeConsts.Svr);
                ImageControlModelTalon = ePGUMortgageStatementEditViewModel.ImageControlViewModelCollection.
                    SingleOrDefault(x => x.CurrentObjectId == -item.DocIndex && x.CurrentObjectType == "EPGUMortgageStatement" + EPGUPhotocopyTypeConsts.Talon);

                // Model is replaced by a fresh entity filled by copying, so form edits stay off
                // the passed item; only SaveChanges in Modify mode carries them back, onto the
                // parent's car with the same DocIndex.
                Model = new EPGUMortgagedCar();

                Model.CarName = item.CarName;
                Model.Color = item.Color;
                Model.DocIndex = item.DocIndex;
                Model.EngineNumber = item.EngineNumber;

                // The statement reference is copied only for a non-null, nonzero id; the id itself
                // is copied on the next line in every case.
                if(item.EPGUMortgageStatement_Id != null && item.EPGUMortgageStatement_Id != 0)
                {
                    Model.EPGUMortgageStatement = item.EPGUMortgageStatement;
                }

                Model.EPGUMortgageStatement_Id = item.EPGUMortgageStatement_Id;
                Model.IssueYear = item.IssueYear;
                Model.MainAxleNumber = item.MainAxleNumber;
                Model.Mark = item.Mark;
                Model.OriginFactory = item.OriginFactory;
                Model.OtherAxleNumbers = item.OtherAxleNumbers;
                Model.PsmIssued = item.PsmIssued;
                Model.PsmIssueDate = item.PsmIssueDate;
                Model.PsmNumber = item.PsmNumber;
                Model.PsmSerie = item.PsmSerie;
                Model.TransmissionNumber = item.TransmissionNumber;
                Model.VIN = item.VIN;
                Model.WorkNumber = item.WorkNumber;
                Model.Grz = item.Grz;
                Model.SvrIssued = item.SvrIssued;
                Model.SvrIssueDate = item.SvrIssueDate;
                Model.SvrNumber = item.SvrNumber;
                Model.SvrSerie = item.SvrSerie;
                Model.CheckupIssued = item.CheckupIssued;
                Model.CheckupIssueDate = item.CheckupIssueDate;
                Model.CheckupNumber = item.CheckupNumber;
                Model.CheckupSerie = item.CheckupSerie ;
            }

            // A mask is removed only when the stored value is non-null and fails its pattern; a
            // series typed in Latin letters, or a seven-digit number, is then shown without the
            // mask.
            if (executeType == ExecuteType.Modify)
            {
                if (Model.PsmSerie != null)
                {
                    if (!rgxPsmSerie.IsMatch(Model.PsmSerie))
                    {
                        _view.DeleteMaskFromPsm();
                    }
                }

                if (Model.PsmNumber != null)
                {
                    if (!rgxPsmNumber.IsMatch(Model.PsmNumber))
                    {
                        _view.DeleteMaskFromPsmNumber();
                    }
                }
                if (Model.SvrSerie != null)
                {
                    if (!rgxPsmSerie.IsMatch(Model.SvrSerie))
                    {
                        _view.DeleteMaskFromSvr();
                    }
                }

                if (Model.SvrNumber != null)
                {
                    if (!rgxPsmNumber.IsMatch(Model.SvrNumber))
                    {
                        _view.DeleteMaskFromSvrNumber();
                    }
                }

                if (Model.CheckupSerie != null)
                {
                    if (!rgxPsmSerie.IsMatch(Model.CheckupSerie))
                    {
                        _view.DeleteMaskFromCheckup();
                    }
                }

                if (Model.CheckupNumber != null)
                {
                    if (!rgxPsmNumber.IsMatch(Model.CheckupNumber))
                    {
                        _view.DeleteMaskFromCheckupNumber();
                    }
                }
            }
            else if (executeType == ExecuteType.View)
            {

                // In View mode all six series and number masks are removed whatever the values
                // hold.
                _view.DeleteMaskFromPsm();

                _view.DeleteMaskFromPsmNumber();

                _view.DeleteMaskFromSvr();

                _view.DeleteMaskFromSvrNumber();

                _view.DeleteMaskFromCheckup();

                _view.DeleteMaskFromCheckupNumber();
            }
        }

        /// <summary>
        /// Intentionally empty: nothing is reloaded, so Model comes only from the constructor.
        /// </summary>
        protected override void ReloadAndFill(Core.Data.EPGUMortgagedCar item)
        {

        }

        /// <summary>
        /// True removes the mask from the registration plate field, false puts it back. Without a
        /// view the setter ignores the value entirely: the field keeps its old value and no change
        /// notification is raised.
        /// </summary>
        public bool NotStandartGrz
        {
            get { return _notStandartGrz; }
            set
            {
                if (_view != null)
                {
                    if (value)
                    {
                        _view.DeleteMaskFromGrz();
                    }
                    else
                    {
                        _view.SetMaskToGrz();
                    }
                    // Stored after the mask call and before the notification, so bindings
                    // re-reading the getter see the new value.
                    _notStandartGrz = value;
                    OnPropertyChanged(() => NotStandartGrz);
                }
            }
        }

        /// <summary>
        /// Validation consists only of the car check; false stops the save after the warning is
        /// shown.
        /// </summary>
        protected override bool IsValidate()
        {
            if (!IsValidateCar())
            {
                return false;
            }
            return true;
        }

        /// <summary>
        ///     Проверка автомобиля
        /// </summary>
        /// <returns></returns>
        private bool IsValidateCar()
        {
            // Only null counts as missing, so an empty string passes. Each error's message is the
            // field label that appears in the warning.
            List<DbValidationError> errors = new List<DbValidationError>();

            if (Model.CarName == null)
                errors.Add(new DbValidationError("CarName", "Наименование"));
            if (Model.Mark == null)
                errors.Add(new DbValidationError("Mark", "Марка"));
            if (Model.IssueYear == null)
                errors.Add(new DbValidationError("IssueYear", "Год выпуска"));
            if (Model.Color == null)
            {
                errors.Add(new DbValidationError("Color", "Цвет"));
            }
            if (Model.Grz == null)
            {
                errors.Add(new DbValidationError("Grz", "Гос. рег. знак"));
            }
            return resultValidateTab(errors);
        }

        /// <summary>
        /// Builds one warning: the header, then each label on its own line; with Mark and Color
        /// null the text has the header and two lines. After showing it the method returns false;
        /// with no errors it returns true and shows nothing.
        /// </summary>
        private bool resultValidateTab(List<DbValidationError> errors)
        {
            if (errors.Count > 0)
            {
                string message = "Не заполнены обязательные поля формы:";
                foreach (var error in errors)
                {
                    message += Environment.NewLine + error.ErrorMessage;
                }
                _view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }
            return true;
        }

        public void SelectMark()
        {
            // Opens the mark form in selection mode; the callback sets Mark to the chosen name and
            // CarName to the name stored on the mark record loaded by id through MarkDAO,
            // overwriting any name typed before.
            _view.SelectMarkDataForm.Execute(DataFormExecuteType.DataSelect, item =>
            {
                Model.Mark = item.Name;
                Model.CarName = GetDAO<MarkDAO>().Get(item.Id).CarName;
            });
        }

        public void SelectOriginFactory()
        {
            // Only OriginFactory is set, from the chosen item's name.
            _view.SelectOriginFactoryDataForm.Execute(DataFormExecuteType.DataSelect, item =>
            {
                Model.OriginFactory = item.Name;
            });
        }

        /// <summary>
        /// Writes only into the parent's in-memory collections; View mode falls through both
        /// branches and saves nothing.
        /// </summary>
        protected override void SaveChanges()
        {
            if (_executeType == ExecuteType.Create)
            {
                // The new entity gets a copy of every field, then is appended to the parent's cars
                // together with the three image controls, so a later Modify constructor can find
                // them by -DocIndex.
                var eps = Client.Create();
                eps.CarName = Model.CarName;
                eps.Color = Model.Color;
                eps.DocIndex = Model.DocIndex;
                eps.EngineNumber = Model.EngineNumber;
                eps.EPGUMortgageStatement = Model.EPGUMortgageStatement;
                eps.EPGUMortgageStatement_Id = Model.EPGUMortgageStatement_Id;
                eps.IssueYear = Model.IssueYear;
                eps.MainAxleNumber = Model.MainAxleNumber;
                eps.Mark = Model.Mark;
                eps.OriginFactory = Model.OriginFactory;
                eps.OtherAxleNumbers = Model.OtherAxleNumbers;
                eps.PsmIssued = Model.PsmIssued;
                eps.PsmIssueDate = Model.PsmIssueDate;
                eps.PsmNumber = Model.PsmNumber;
                eps.PsmSerie = Model.PsmSerie;
                eps.TransmissionNumber = Model.TransmissionNumber;
                eps.VIN = Model.VIN;
                eps.WorkNumber = Model.WorkNumber;
                eps.Grz = Model.Grz;
                eps.SvrIssued = Model.SvrIssued;
                eps.SvrIssueDate = Model.SvrIssueDate;
                eps.SvrNumber = Model.SvrNumber;
                eps.SvrSerie = Model.SvrSerie;
                eps.CheckupIssued = Model.CheckupIssued;
                eps.CheckupIssueDate = Model.CheckupIssueDate;
                eps.CheckupNumber = Model.CheckupNumber;
                eps.CheckupSerie = Model.CheckupSerie;
                    
                ePGUMortgageStatementEditViewModel.EPGUMortgagedCarCollection.Add(eps);
                ePGUMortgageStatementEditViewModel.ImageControlViewModelCollection.Add(ImageControlModelPsm);
                ePGUMortgageStatementEditViewModel.ImageControlViewModelCollection.Add(ImageControlModelSvr);
                ePGUMortgageStatementEditViewModel.ImageControlViewModelCollection.Add(ImageControlModelTalon);
            }

            // Every assignment repeats the Single lookup by DocIndex, which throws if the parent
            // holds no car, or more than one, with that index. DocIndex itself is never edited,
            // since it is copied from the item, so each lookup finds the same car.
            if (_executeType == ExecuteType.Modify)
            {
                ePGUMortgageStatementEditViewModel.EPGUMortgagedCarCollection.Single(x => x.DocIndex == Model.DocIndex).CarName = Model.CarName;
                ePGUMortgageStatementEditViewModel.EPGUMortgagedCarCollection.Single(x => x.DocIndex == Model.DocIndex).Color = Model.Color;
                ePGUMortgageStatementEditViewModel.EPGUMortgagedCarCollection.Single(x => x.DocIndex == Model.DocIndex).DocIndex = Model.DocIndex;
                ePGUMortgageStatementEditViewModel.EPGUMortgagedCarCollection.Single(x => x.DocIndex == Model.DocIndex).EngineNumber = Model.EngineNumber;
                ePGUMortgageStatementEditViewModel.EPGUMortgagedCarCollection.Single(x => x.DocIndex == Model.DocIndex).EPGUMortgageStatement = Model.EPGUMortgageStatement;
                ePGUMortgageStatementEditViewModel.EPGUMortgagedCarCollection.Single(x => x.DocIndex == Model.DocIndex).EPGUMortgageStatement_Id = Model.EPGUMortgageStatement_Id;
                ePGUMortgageStatementEditViewModel.EPGUMortgagedCarCollection.Single(x => x.DocIndex == Model.DocIndex).IssueYear = Model.IssueYear;
                ePGUMortgageStatementEditViewModel.EPGUMortgagedCarCollection.Single(x => x.DocIndex == Model.DocIndex).MainAxleNumber = Model.MainAxleNumber;
                ePGUMortgageStatementEditViewModel.EPGUMortgagedCarCollection.Single(x => x.DocIndex == Model.DocIndex).Mark = Model.Mark;
                ePGUMortgageStatementEditViewModel.EPGUMortgagedCarCollection.Single(x => x.DocIndex == Model.DocIndex).OriginFactory = Model.OriginFactory;
                ePGUMortgageStatementEditViewModel.EPGUMortgagedCarCollection.Single(x => x.DocIndex == Model.DocIndex).OtherAxleNumbers = Model.OtherAxleNumbers;
                ePGUMortgageStatementEditViewModel.EPGUMortgagedCarCollection.Single(x => x.DocIndex == Model.DocIndex).PsmIssued = Model.PsmIssued;
                ePGUMortgageStatementEditViewModel.EPGUMortgagedCarCollection.Single(x => x.DocIndex == Model.DocIndex).PsmIssueDate = Model.PsmIssueDate;
                ePGUMortgageStatementEditViewModel.EPGUMortgagedCarCollection.Single(x => x.DocIndex == Model.DocIndex).PsmNumber = Model.PsmNumber;
                ePGUMortgageStatementEditViewModel.EPGUMortgagedCarCollection.Single(x => x.DocIndex == Model.DocIndex).PsmSerie = Model.PsmSerie;
                ePGUMortgageStatementEditViewModel.EPGUMortgagedCarCollection.Single(x => x.DocIndex == Model.DocIndex).TransmissionNumber = Model.TransmissionNumber;
                ePGUMortgageStatementEditViewModel.EPGUMortgagedCarCollection.Single(x => x.DocIndex == Model.DocIndex).VIN = Model.VIN;
                ePGUMortgageStatementEditViewModel.EPGUMortgagedCarCollection.Single(x => x.DocIndex == Model.DocIndex).WorkNumber = Model.WorkNumber;
                ePGUMortgageStatementEditViewModel.EPGUMortgagedCarCollection.Single(x => x.DocIndex == Model.DocIndex).Grz = Model.Grz;
                ePGUMortgageStatementEditViewModel.EPGUMortgagedCarCollection.Single(x => x.DocIndex == Model.DocIndex).SvrIssued = Model.SvrIssued;
                ePGUMortgageStatementEditViewModel.EPGUMortgagedCarCollection.Single(x => x.DocIndex == Model.DocIndex).SvrIssueDate = Model.SvrIssueDate;
                ePGUMortgageStatementEditViewModel.EPGUMortgagedCarCollection.Single(x => x.DocIndex == Model.DocIndex).SvrNumber = Model.SvrNumber;
                ePGUMortgageStatementEditViewModel.EPGUMortgagedCarCollection.Single(x => x.DocIndex == Model.DocIndex).SvrSerie = Model.SvrSerie;
                ePGUMortgageStatementEditViewModel.EPGUMortgagedCarCollection.Single(x => x.DocIndex == Model.DocIndex).CheckupIssued = Model.CheckupIssued;
                ePGUMortgageStatementEditViewModel.EPGUMortgagedCarCollection.Single(x => x.DocIndex == Model.DocIndex).CheckupIssueDate = Model.CheckupIssueDate;
                ePGUMortgageStatementEditViewModel.EPGUMortgagedCarCollection.Single(x => x.DocIndex == Model.DocIndex).CheckupNumber = Model.CheckupNumber;
                ePGUMortgageStatementEditViewModel.EPGUMortgagedCarCollection.Single(x => x.DocIndex == Model.DocIndex).CheckupSerie = Model.CheckupSerie;

            }
        }
    }
}
