/*
 * Edits one car entry of a car checkup statement and writes the result into the parent statement's
 * view model, which arrives as the single element of the constructor's properties array. On Create
 * the car gets the next position number (DocIndex) and five new image controls keyed by that
 * number. On Edit and View the constructor looks up the existing image controls in the parent by
 * the same key and copies the given item into a fresh Model. The constructor then sets or removes
 * input masks on the view, depending on whether the stored values fit the field patterns.
 * IsValidate requires a name and a mark, and SaveChanges either appends the new car and its image
 * controls to the parent or copies the edited fields onto the parent entry with the same DocIndex.
 */
using DevExpress.XtraEditors;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.UI.EPGU.Views;
using System;
using System.Collections.Generic;
using System.Data.Entity.Validation;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public class EPGUCheckupCarEditViewModel : AbstractEditViewModel<EPGUCheckupCar, EPGUCheckupCarDAO, IEPGUCheckupCarEditView>
    {
        #region Private Variables

        /// <summary>
        /// Used only to decide whether a stored plate number fits the standard mask; the result
        /// drives NotStandartGrz in Edit and View modes.
        /// </summary>
        private Regex rgx = new Regex(Car.GrzMask);
        /// <summary>
        /// The pattern is not anchored, so it matches any string that contains two consecutive
        /// capitals in the А–Я range anywhere; for example "1АБ" matches, while "Ё1" does not,
        /// because Ё lies outside that range.
        /// </summary>
        private Regex rgxSvrSerie = new Regex(@"[А-Я][А-Я]");
        /// <summary>
        /// The pattern is anchored and matches zero to six digits, so "" and "123456" pass and
        /// "1234567" or "12А" fail.
        /// </summary>
        private Regex rgxSvrNumber = new Regex(@"^[0-9]?[0-9]?[0-9]?[0-9]?[0-9]?[0-9]?$");
        private Regex rgxPsmSerie = new Regex(@"[А-Я][А-Я]");
        /// <summary>
        /// Anchored like the certificate number: zero to six digits, including the empty string.
        /// </summary>
        private Regex rgxPsmNumber = new Regex(@"^[0-9]?[0-9]?[0-9]?[0-9]?[0-9]?[0-9]?$");
        /// <summary>
        /// Not anchored: it matches any string that contains three consecutive capitals in the А–Я
        /// range.
        /// </summary>
        private Regex rgxOsagoSerie = new Regex(@"[А-Я][А-Я][А-Я]");
        /// <summary>
        /// Anchored: zero to ten digits, so an eleven-digit value fails and the mask is removed in
        /// Edit mode.
        /// </summary>
        private Regex rgxOsagoNumber = new Regex(@"^[0-9]?[0-9]?[0-9]?[0-9]?[0-9]?[0-9]?[0-9]?[0-9]?[0-9]?[0-9]?$");

        /// <summary>
        /// Backing field for NotStandartGrz; View mode writes it directly to bypass the setter's
        /// mask handling.
        /// </summary>
        private bool _notStandartGrz;
        /// <summary>
        /// The parent statement view model, set only when properties holds exactly one element. The
        /// Create and Edit/View paths of the constructor and both SaveChanges branches dereference
        /// it, so they need it to be present.
        /// </summary>
        public EPGUCarCheckupStatementEditViewModel _ePGUCarCheckupStatementEditViewModel;

        #endregion Private Variables

        #region Constructors

        /// <summary>
        /// The steps run in a fixed order: resolve the parent, build or look up the model and image
        /// controls, and only then adjust the masks, because the mask checks read the Model values
        /// copied here.
        /// </summary>
        public EPGUCheckupCarEditViewModel(
            ExecuteType executeType
            , EPGUCheckupCar item
            , IEPGUCheckupCarEditView view
            , object[] properties
            )
            : base(executeType, item, view)
        {
            // A single element that is not an EPGUCarCheckupStatementEditViewModel makes the cast
            // throw InvalidCastException; any other array length leaves the parent unset.
            if (properties != null && properties.Length == 1)
            {
                _ePGUCarCheckupStatementEditViewModel = (EPGUCarCheckupStatementEditViewModel)properties[0];
            }
            // Kept so that SaveChanges can choose between appending and updating.
            _executeType = executeType;
            if (_executeType == ExecuteType.Create)
            {
                // Numbers the new car after the cars already in the parent; with two cars present
                // the new one gets DocIndex 3. The same number later keys the image controls and
                // the Edit lookup.
                Model.DocIndex = _ePGUCarCheckupStatementEditViewModel.EPGUCheckupCarCollection.Count + 1;
                // With photocopies enabled, each control is bound to object type
                // "EPGUCarCheckupStatement" plus the document type constant and to id -DocIndex,
                // so DocIndex 3 gives id -3. The Edit/View path later searches the parent for
                // exactly these two values. Without photocopies, the bool overload is used for
                // each control instead.
                if (ClientOptionManager.UsePhotocopy)
                {
                    ImageControlModelPsm = new ImageControlViewModel($"EPGUCarCheckupStatement{EPGUPhotocopyTypeConsts.Psm}"
                                                                , Convert.ToInt64(-Model.DocIndex)
                                                                , base.IsReadOnly);
                }
                else
                {
                    ImageControlModelPsm = new ImageControlViewModel(true);
                }

                if (ClientOptionManager.UsePhotocopy)
                {
                    ImageControlModelSvr = new ImageControlViewModel($"EPGUCarCheckupStatement{EPGUPhotocopyTypeConsts.Svr}"
                                                                    , Convert.ToInt64(-Model.DocIndex)
                                                                    , base.IsReadOnly);
                }
                else
                {
                    ImageControlModelSvr = new ImageControlViewModel(true);
                }

                if (ClientOptionManager.UsePhotocopy)
                {
                    ImageControlModelOsago = new ImageControlViewModel($"EPGUCarCheckupStatement{EPGUPhotocopyTypeConsts.Osago}"
                                                                        , Convert.ToInt64(-Model.DocIndex)
                                                                        , base.IsReadOnly);
                }
                else
                {
                    ImageControlModelOsago = new ImageControlViewModel(true);
                }

                if (ClientOptionManager.UsePhotocopy)
                {
                    ImageControlModelMedical = new ImageControlViewModel($"EPGUCarCheckupStatement{EPGUPhotocopyTypeConsts.Medical}"
                                                                        , Convert.ToInt64(-Model.DocIndex)
                                                                        , base.IsReadOnly);
                }
                else
                {
                    ImageControlModelMedical = new ImageControlViewModel(true);
                }

                if (ClientOptionManager.UsePhotocopy)
                {
                    ImageControlModelDocumentConfirmingAgreementToDrive = new ImageControlViewModel($"EPGUCarCheckupStatement{EPGUPhotocopyTypeConsts.DocumentConfirmingAgreementToDrive}"
                                                                        , Convert.ToInt64(-Model.DocIndex)
                                                                        , base.IsReadOnly);
                }
                else
                {
                    ImageControlModelDocumentConfirmingAgreementToDrive = new ImageControlViewModel(true);
                }

                // Marks all five controls as EPGU ones, whichever constructor overload built them.
                ImageControlModelPsm.IsEPGU = true;
                ImageControlModelSvr.IsEPGU = true;
                ImageControlModelOsago.IsEPGU = true;
                ImageControlModelMedical.IsEPGU = true;
                ImageControlModelDocumentConfirmingAgreementToDrive.IsEPGU = true;
            }
            else
            {
                // SingleOrDefault gives null when no control in the parent has this type and id
                // -DocIndex, and throws if more than one does. The controls come back as the
                // parent's own instances, so changes made to them here already live in the parent
                // and SaveChanges does not add them again.
                ImageControlModelPsm = _ePGUCarCheckupStatementEditViewModel.ImageControlViewModelCollection
                                        .SingleOrDefault(x => x.CurrentObjectId == -item.DocIndex && x.CurrentObjectType == $"EPGUCarCheckupStatement{EPGUPhotocopyTypeConsts.Psm}");
                ImageControlModelSvr = _ePGUCarCheckupStatementEditViewModel.ImageControlViewModelCollection
                                        .SingleOrDefault(x => x.CurrentObjectId == -item.DocIndex && x.CurrentObjectType == $"EPGUCarCheckupStatement{EPGUPhotocopyTypeConsts.Svr}");
                ImageControlModelOsago = _ePGUCarCheckupStatementEditViewModel.ImageControlViewModelCollection
                                        .SingleOrDefault(x => x.CurrentObjectId == -item.DocIndex && x.CurrentObjectType == $"EPGUCarCheckupStatement{EPGUPhotocopyTypeConsts.Osago}");
                ImageControlModelMedical = _ePGUCarCheckupStatementEditViewModel.ImageControlViewModelCollection
                                        .SingleOrDefault(x => x.CurrentObjectId == -item.DocIndex && x.CurrentObjectType == $"EPGUCarCheckupStatement{EPGUPhotocopyTypeConsts.Medical}");
                ImageControlModelDocumentConfirmingAgreementToDrive = _ePGUCarCheckupStatementEditViewModel.ImageControlViewModelCollection
                                        .SingleOrDefault(x => x.CurrentObjectId == -item.DocIndex && x.CurrentObjectType == $"EPGUCarCheckupStatement{EPGUPhotocopyTypeConsts.DocumentConfirmingAgreementToDrive}");

                // Model is replaced with a field-by-field copy, so edits in the form change only
                // this copy until SaveChanges writes them onto the parent's entry.
                Model = new EPGUCheckupCar();
                Model.CarName = item.CarName;
                Model.DocIndex = item.DocIndex;
                // The navigation property is copied only for a non-null, non-zero id, while the id
                // itself is always copied, so an unsaved statement leaves the reference at its
                // default.
                if (item.EPGUCarCheckupStatement_Id != null && item.EPGUCarCheckupStatement_Id != 0)
                {
                    Model.EPGUCarCheckupStatement = item.EPGUCarCheckupStatement;
                }
                Model.EPGUCarCheckupStatement_Id = item.EPGUCarCheckupStatement_Id;
                Model.Grz = item.Grz;
                Model.Mark = item.Mark;
                Model.OsagoEndDate = item.OsagoEndDate;
                Model.OsagoInsuranceCompany = item.OsagoInsuranceCompany;
                Model.OsagoNumber = item.OsagoNumber;
                Model.OsagoSerie = item.OsagoSerie;
                Model.OsagoStartDate = item.OsagoStartDate;
                Model.PaymentDate = item.PaymentDate;
                Model.PaymentNumber = item.PaymentNumber;
                Model.PaymentSum = item.PaymentSum;
                Model.PaymentType = item.PaymentType;
                Model.PsmIssued = item.PsmIssued;
                Model.PsmIssueDate = item.PsmIssueDate;
                Model.PsmNumber = item.PsmNumber;
                Model.PsmSerie = item.PsmSerie;
                Model.SvrIssued = item.SvrIssued;
                Model.SvrIssueDate = item.SvrIssueDate;
                Model.SvrNumber = item.SvrNumber;
                Model.SvrSerie = item.SvrSerie;
                Model.MedicalCertificateIssued = item.MedicalCertificateIssued;
                Model.MedicalCertificateIssueDate = item.MedicalCertificateIssueDate;
                Model.MedicalCertificateNumber = item.MedicalCertificateNumber;
                Model.IssueYear = item.IssueYear;
                Model.WorkNumber = item.WorkNumber;
                Model.TransmissionNumber = item.TransmissionNumber;
                Model.EngineNumber = item.EngineNumber;
                Model.MainAxleNumber = item.MainAxleNumber;
                Model.OtherAxleNumbers = item.OtherAxleNumbers;
                Model.VIN = item.VIN;
                Model.OriginFactory = item.OriginFactory;
                Model.Color = item.Color;
                Model.EngineModel = item.EngineModel;
            }

            // In Edit mode each mask stays unless a non-null stored value fails its pattern; a
            // value that fails has its mask removed, and a null value keeps the mask.
            if (executeType == ExecuteType.Edit)
            {
                // Goes through the setter, so the plate mask is applied or removed on the view at
                // the same time; a null plate counts as standard here and gets the mask.
                if (Model.Grz != null && !rgx.IsMatch(Model.Grz))
                {
                    NotStandartGrz = true;
                }
                else
                {
                    NotStandartGrz = false;
                }
                // For example, a certificate series "12" fails the letter pattern, so its mask is
                // removed while the number masks stay as they are.
                if (Model.SvrSerie != null && !rgxSvrSerie.IsMatch(Model.SvrSerie))
                {
                    _view.DeleteMaskFromSvr();
                }
                if (Model.SvrNumber != null && !rgxSvrNumber.IsMatch(Model.SvrNumber))
                {
                    _view.DeleteMaskFromSvrNumber();
                }
                if (Model.PsmSerie != null && !rgxPsmSerie.IsMatch(Model.PsmSerie))
                {
                    _view.DeleteMaskFromPsm();
                }
                if (Model.PsmNumber != null && !rgxPsmNumber.IsMatch(Model.PsmNumber))
                {
                    _view.DeleteMaskFromPsmNumber();
                }
                if (Model.OsagoSerie != null && !rgxOsagoSerie.IsMatch(Model.OsagoSerie))
                {
                    _view.DeleteMaskFromOsago();
                }
                if (Model.OsagoNumber != null && !rgxOsagoNumber.IsMatch(Model.OsagoNumber))
                {
                    _view.DeleteMaskFromOsagoNumber();
                }
            }
            else if (executeType == ExecuteType.View)
            {
                // View mode removes every mask unconditionally. It writes the backing field
                // instead of the setter, because the setter with false would call SetMaskToGrz and
                // put the plate mask back. A null plate counts as non-standard here, unlike in
                // Edit mode, and the change is announced by hand.
                _view.DeleteMaskFromGrz();
                if (Model.Grz != null && rgx.IsMatch(Model.Grz))
                {
                    _notStandartGrz = false;
                }
                else
                {
                    _notStandartGrz = true;
                }
                OnPropertyChanged(() => NotStandartGrz);
                _view.DeleteMaskFromSvr();
                _view.DeleteMaskFromPsm();
                _view.DeleteMaskFromOsago();
                _view.DeleteMaskFromSvrNumber();
                _view.DeleteMaskFromPsmNumber();
                _view.DeleteMaskFromOsagoNumber();
            }
        }
        #endregion Constructors

        #region Protected Methods

        /// <summary>
        /// Left empty, so Model stays exactly as the constructor built it.
        /// </summary>
        protected override void ReloadAndFill(EPGUCheckupCar item) { }

        #endregion Protected Methods

        #region Public Properties

        /// <summary>
        /// The image controls for the five document kinds. In Edit and View modes any of them may
        /// be null when the parent holds no matching control.
        /// </summary>
        public ImageControlViewModel ImageControlModelPsm { get; set; }

        public ImageControlViewModel ImageControlModelSvr { get; set; }

        public ImageControlViewModel ImageControlModelOsago { get; set; }

        public ImageControlViewModel ImageControlModelMedical { get; set; }

        public ImageControlViewModel ImageControlModelDocumentConfirmingAgreementToDrive { get; set; }

        /// <summary>
        /// Switching this on removes the plate mask so free text can be typed, and switching it off
        /// restores the mask. When _view is null the setter does nothing: the field keeps its value
        /// and no change is raised.
        /// </summary>
        public bool NotStandartGrz
        {
            get
            {
                return _notStandartGrz;
            }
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
                    _notStandartGrz = value;
                    OnPropertyChanged(() => NotStandartGrz);
                }
            }
        }

        #endregion Public Properties

        #region Validation

        /// <summary>
        /// Validation consists only of the car check; any failure there has already shown its
        /// message.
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
        /// Only null counts as missing, so an empty name or mark passes. Every missing field is
        /// collected before the message is shown, which lets the user see all gaps at once.
        /// </summary>
        private bool IsValidateCar()
        {
            List<DbValidationError> errors = new List<DbValidationError>();
            if (Model.CarName == null)
            {
                errors.Add(new DbValidationError("CarName", "Наименование"));
            }
            if (Model.Mark == null)
            {
                errors.Add(new DbValidationError("Mark", "Марка"));
            }
            return resultValidateTab(errors);
        }

        #endregion Validation

        #region Private Methods

        /// <summary>
        /// Builds one message from the header line plus one line per error's ErrorMessage; with
        /// both fields missing, the message has three lines. It returns false after the message box
        /// closes, or true with no message when the list is empty.
        /// </summary>
        private bool resultValidateTab(List<DbValidationError> errors)
        {
            if (errors.Count > 0)
            {
                var message = "Не заполнены обязательные поля формы:";
                foreach (var error in errors)
                {
                    message = message + Environment.NewLine + error.ErrorMessage;
                }
                _view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }
            return true;
        }

        /// <summary>
        /// For each item the data form passes back, the callback stores the mark name and fetches
        /// the car name from the mark's database record by id. If it runs for several selected
        /// items, each call overwrites both fields, so the last one wins.
        /// </summary>
        public void SelectMark()
        {
            _view.SelectMarkDataForm.Execute(DataFormExecuteType.MultipleSelection
                                              , item =>
                                              {
                                                  Model.Mark = item.Name;
                                                  Model.CarName = GetDAO<MarkDAO>().Get(item.Id).CarName;
                                              });
        }

        /// <summary>
        /// Stores only the company name, not its id; with several selections the last one
        /// overwrites the others.
        /// </summary>
        public void SelectInsuranceCompany()
        {
            _view.SelectInsuranceCompanyDataForm.Execute(DataFormExecuteType.MultipleSelection
                                              , item =>
                                              {
                                                  Model.OsagoInsuranceCompany = item.Name;
                                              });
        }

        #endregion Private Methods

        #region EPGUCarCheckupStatement

        /// <summary>
        /// View mode matches neither branch, so nothing is written back to the parent.
        /// </summary>
        protected override void SaveChanges()
        {
            if (_executeType == ExecuteType.Create)
            {
                // A separate entity is built so that the parent's list never holds the form's
                // Model instance, and later edits on a reopened form change only their own copy.
                EPGUCheckupCar newEPGUCheckupCar = new EPGUCheckupCar();
                newEPGUCheckupCar.CarName = Model.CarName;
                newEPGUCheckupCar.DocIndex = Model.DocIndex;
                newEPGUCheckupCar.EPGUCarCheckupStatement = Model.EPGUCarCheckupStatement;
                newEPGUCheckupCar.EPGUCarCheckupStatement_Id = Model.EPGUCarCheckupStatement_Id;
                newEPGUCheckupCar.Grz = Model.Grz;
                newEPGUCheckupCar.Mark = Model.Mark;
                newEPGUCheckupCar.OsagoEndDate = Model.OsagoEndDate;
                newEPGUCheckupCar.OsagoInsuranceCompany = Model.OsagoInsuranceCompany;
                newEPGUCheckupCar.OsagoNumber = Model.OsagoNumber;
                newEPGUCheckupCar.OsagoSerie = Model.OsagoSerie;
                newEPGUCheckupCar.OsagoStartDate = Model.OsagoStartDate;
                newEPGUCheckupCar.PaymentDate = Model.PaymentDate;
                newEPGUCheckupCar.PaymentNumber = Model.PaymentNumber;
                newEPGUCheckupCar.PaymentSum = Model.PaymentSum;
                newEPGUCheckupCar.PaymentType = Model.PaymentType;
                newEPGUCheckupCar.PsmIssued = Model.PsmIssued;
                newEPGUCheckupCar.PsmIssueDate = Model.PsmIssueDate;
                newEPGUCheckupCar.PsmNumber = Model.PsmNumber;
                newEPGUCheckupCar.PsmSerie = Model.PsmSerie;
                newEPGUCheckupCar.SvrIssued = Model.SvrIssued;
                newEPGUCheckupCar.SvrIssueDate = Model.SvrIssueDate;
                newEPGUCheckupCar.SvrNumber = Model.SvrNumber;
                newEPGUCheckupCar.SvrSerie = Model.SvrSerie;
                newEPGUCheckupCar.MedicalCertificateIssued = Model.MedicalCertificateIssued;
                newEPGUCheckupCar.MedicalCertificateIssueDate = Model.MedicalCertificateIssueDate;
                newEPGUCheckupCar.MedicalCertificateNumber = Model.MedicalCertificateNumber;
                newEPGUCheckupCar.IssueYear = Model.IssueYear;
                newEPGUCheckupCar.WorkNumber = Model.WorkNumber;
                newEPGUCheckupCar.EngineNumber = Model.EngineNumber;
                newEPGUCheckupCar.TransmissionNumber = Model.TransmissionNumber;
                newEPGUCheckupCar.MainAxleNumber = Model.MainAxleNumber;
                newEPGUCheckupCar.OtherAxleNumbers = Model.OtherAxleNumbers;
                newEPGUCheckupCar.VIN = Model.VIN;
                newEPGUCheckupCar.OriginFactory = Model.OriginFactory;
                newEPGUCheckupCar.Color = Model.Color;
                newEPGUCheckupCar.EngineModel = Model.EngineModel;
                // The car and its five image controls enter the parent together, which gives the
                // Edit/View lookup its type-and-id pairs when this car is opened again.
                _ePGUCarCheckupStatementEditViewModel.EPGUCheckupCarCollection.Add(newEPGUCheckupCar);
                _ePGUCarCheckupStatementEditViewModel.ImageControlViewModelCollection.Add(ImageControlModelPsm);
                _ePGUCarCheckupStatementEditViewModel.ImageControlViewModelCollection.Add(ImageControlModelSvr);
                _ePGUCarCheckupStatementEditViewModel.ImageControlViewModelCollection.Add(ImageControlModelOsago);
                _ePGUCarCheckupStatementEditViewModel.ImageControlViewModelCollection.Add(ImageControlModelMedical);
                _ePGUCarCheckupStatementEditViewModel.ImageControlViewModelCollection.Add(ImageControlModelDocumentConfirmingAgreementToDrive);
            }
            if (_executeType == ExecuteType.Edit)
            {
                // Each assignment repeats the lookup by DocIndex, and Single throws if no entry or
                // more than one entry has that number. The DocIndex assignment in this block
                // writes back the value it was just found by.
                _ePGUCarCheckupStatementEditViewModel.EPGUCheckupCarCollection.Single(x => x.DocIndex == Model.DocIndex).CarName = Model.CarName;
                _ePGUCarCheckupStatementEditViewModel.EPGUCheckupCarCollection.Single(x => x.DocIndex == Model.DocIndex).EPGUCarCheckupStatement = Model.EPGUCarCheckupStatement;
                _ePGUCarCheckupStatementEditViewModel.EPGUCheckupCarCollection.Single(x => x.DocIndex == Model.DocIndex).DocIndex = Model.DocIndex;
                _ePGUCarCheckupStatementEditViewModel.EPGUCheckupCarCollection.Single(x => x.DocIndex == Model.DocIndex).EPGUCarCheckupStatement_Id = Model.EPGUCarCheckupStatement_Id;
                _ePGUCarCheckupStatementEditViewModel.EPGUCheckupCarCollection.Single(x => x.DocIndex == Model.DocIndex).Grz = Model.Grz;
                _ePGUCarCheckupStatementEditViewModel.EPGUCheckupCarCollection.Single(x => x.DocIndex == Model.DocIndex).Mark = Model.Mark;
                _ePGUCarCheckupStatementEditViewModel.EPGUCheckupCarCollection.Single(x => x.DocIndex == Model.DocIndex).OsagoEndDate = Model.OsagoEndDate;
                _ePGUCarCheckupStatementEditViewModel.EPGUCheckupCarCollection.Single(x => x.DocIndex == Model.DocIndex).OsagoInsuranceCompany = Model.OsagoInsuranceCompany;
                _ePGUCarCheckupStatementEditViewModel.EPGUCheckupCarCollection.Single(x => x.DocIndex == Model.DocIndex).OsagoNumber = Model.OsagoNumber;
                _ePGUCarCheckupStatementEditViewModel.EPGUCheckupCarCollection.Single(x => x.DocIndex == Model.DocIndex).OsagoSerie = Model.OsagoSerie;
                _ePGUCarCheckupStatementEditViewModel.EPGUCheckupCarCollection.Single(x => x.DocIndex == Model.DocIndex).OsagoStartDate = Model.OsagoStartDate;
                _ePGUCarCheckupStatementEditViewModel.EPGUCheckupCarCollection.Single(x => x.DocIndex == Model.DocIndex).PaymentDate = Model.PaymentDate;
                _ePGUCarCheckupStatementEditViewModel.EPGUCheckupCarCollection.Single(x => x.DocIndex == Model.DocIndex).PaymentSum = Model.PaymentSum;
                _ePGUCarCheckupStatementEditViewModel.EPGUCheckupCarCollection.Single(x => x.DocIndex == Model.DocIndex).PaymentType = Model.PaymentType;
                _ePGUCarCheckupStatementEditViewModel.EPGUCheckupCarCollection.Single(x => x.DocIndex == Model.DocIndex).PaymentNumber = Model.PaymentNumber;
                _ePGUCarCheckupStatementEditViewModel.EPGUCheckupCarCollection.Single(x => x.DocIndex == Model.DocIndex).PsmIssued = Model.PsmIssued;
                _ePGUCarCheckupStatementEditViewModel.EPGUCheckupCarCollection.Single(x => x.DocIndex == Model.DocIndex).PsmIssueDate = Model.PsmIssueDate;
                _ePGUCarCheckupStatementEditViewModel.EPGUCheckupCarCollection.Single(x => x.DocIndex == Model.DocIndex).PsmNumber = Model.PsmNumber;
                _ePGUCarCheckupStatementEditViewModel.EPGUCheckupCarCollection.Single(x => x.DocIndex == Model.DocIndex).PsmSerie = Model.PsmSerie;
                _ePGUCarCheckupStatementEditViewModel.EPGUCheckupCarCollection.Single(x => x.DocIndex == Model.DocIndex).SvrIssued = Model.SvrIssued;
                _ePGUCarCheckupStatementEditViewModel.EPGUCheckupCarCollection.Single(x => x.DocIndex == Model.DocIndex).SvrIssueDate = Model.SvrIssueDate;
                _ePGUCarCheckupStatementEditViewModel.EPGUCheckupCarCollection.Single(x => x.DocIndex == Model.DocIndex).SvrNumber = Model.SvrNumber;
                _ePGUCarCheckupStatementEditViewModel.EPGUCheckupCarCollection.Single(x => x.DocIndex == Model.DocIndex).SvrSerie = Model.SvrSerie;
                _ePGUCarCheckupStatementEditViewModel.EPGUCheckupCarCollection.Single(x => x.DocIndex == Model.DocIndex).MedicalCertificateIssued = Model.MedicalCertificateIssued;
                _ePGUCarCheckupStatementEditViewModel.EPGUCheckupCarCollection.Single(x => x.DocIndex == Model.DocIndex).MedicalCertificateIssueDate = Model.MedicalCertificateIssueDate;
                _ePGUCarCheckupStatementEditViewModel.EPGUCheckupCarCollection.Single(x => x.DocIndex == Model.DocIndex).MedicalCertificateNumber = Model.MedicalCertificateNumber;
                _ePGUCarCheckupStatementEditViewModel.EPGUCheckupCarCollection.Single(x => x.DocIndex == Model.DocIndex).IssueYear = Model.IssueYear;
                _ePGUCarCheckupStatementEditViewModel.EPGUCheckupCarCollection.Single(x => x.DocIndex == Model.DocIndex).WorkNumber = Model.WorkNumber;
                _ePGUCarCheckupStatementEditViewModel.EPGUCheckupCarCollection.Single(x => x.DocIndex == Model.DocIndex).TransmissionNumber = Model.TransmissionNumber;
                _ePGUCarCheckupStatementEditViewModel.EPGUCheckupCarCollection.Single(x => x.DocIndex == Model.DocIndex).EngineNumber = Model.EngineNumber;
                _ePGUCarCheckupStatementEditViewModel.EPGUCheckupCarCollection.Single(x => x.DocIndex == Model.DocIndex).MainAxleNumber = Model.MainAxleNumber;
                _ePGUCarCheckupStatementEditViewModel.EPGUCheckupCarCollection.Single(x => x.DocIndex == Model.DocIndex).OtherAxleNumbers = Model.OtherAxleNumbers;
                _ePGUCarCheckupStatementEditViewModel.EPGUCheckupCarCollection.Single(x => x.DocIndex == Model.DocIndex).VIN = Model.VIN;
                _ePGUCarCheckupStatementEditViewModel.EPGUCheckupCarCollection.Single(x => x.DocIndex == Model.DocIndex).OriginFactory = Model.OriginFactory;
                _ePGUCarCheckupStatementEditViewModel.EPGUCheckupCarCollection.Single(x => x.DocIndex == Model.DocIndex).Color = Model.Color;
                _ePGUCarCheckupStatementEditViewModel.EPGUCheckupCarCollection.Single(x => x.DocIndex == Model.DocIndex).EngineModel = Model.EngineModel;
            }
        }
        #endregion EPGUCarCheckupStatement
    }
}
