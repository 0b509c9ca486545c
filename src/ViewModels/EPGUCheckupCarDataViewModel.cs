/*
 * Shows the machines of one checkup statement held in memory by
 * EPGUCarCheckupStatementEditViewModel, and turns selected rows into checkup operations.
 * RefreshCollection rebuilds the grid rows from the parent's EPGUCheckupCarCollection, so Add,
 * Edit, AddExisting and Delete change the parent's collections and then rebuild. Constructor flags
 * choose between an editing toolbar and an operations toolbar. Each operation command finds the
 * statement's person through GetPersonId and matches machines by Grz against the registry. It
 * rejects archived, stolen or owner-mismatched cars, may raise a state-duty payment document, and
 * opens a form through an injected delegate. In region 76, for statements with NotFromPortal set,
 * SetStatusComplete runs once no row still reads "Не проводился".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.Core.Data.Enum;
using IS.GTNExpert.DAL.AdministrativeViolation;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.Payment;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.DAL.Operation;
using IS.GTNExpert.DAL.Registration;
using IS.GTNExpert.Platform.Common.Delegates;
using IS.GTNExpert.Platform.Core.Data.Consts;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.Helpers;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.UI.EPGU.UI.WinForms;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.Payment.WinForms;
namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// Grid view model for EPGUCheckupCarView rows. It keeps no row list of its own beyond
    /// DataCollection; the parent statement view model is the source of truth, and every change
    /// goes back into it before the grid is rebuilt.
    /// </summary>
    public class EPGUCheckupCarDataViewModel : AbstractDataViewModel<EPGUCheckupCarView, DAL.EPGU.EPGUCheckupCarViewDAO, IDataView<EPGUCheckupCarView>>
    {
        #region Fields
        /// <summary>
        /// Built at the end of the constructor from the base class's _context. AttachOperation and
        /// AttachOperationOther use it to decide whether the statement's last status counts as
        /// complete for the current region.
        /// </summary>
        EPGUStatementViewBLL statementBLL;
        /// <summary>
        /// Drop-down holding the add-new and add-existing commands. CreateToolBar fills it only in
        /// editing mode.
        /// </summary>
        private MyGroupCommand AddGroupCommand = new MyGroupCommand
        {
            Caption = "",
            LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/add2_32.png"),
            SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/add2_16.png")
        };
        /// <summary>
        /// Drop-down holding the four operation-creating commands. CreateToolBar fills it only when
        /// _isForCreateOperation is true.
        /// </summary>
        private MyGroupCommand OperationGroupCommand = new MyGroupCommand
        {
            Caption = "",
            LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/document_gear_32.png"),
            SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/document_gear_16.png")
        };
        protected MyGroupCommand CheckupPrintGroupCommand = new MyGroupCommand
        {
            Caption = "",
            LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/printer_32.png"),
            SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/printer_16.png")
        };
        /// <summary>
        /// Drop-down for linking a row to an existing operation. Both its glyphs point to the same
        /// 32-pixel image.
        /// </summary>
        private MyGroupCommand AttachOperationGroupCommand = new MyGroupCommand
        {
            Caption = "",
            LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/link_add_32.png"),
            SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/link_add_32.png")
        };
        /// <summary>
        /// These delegates are factories. Each call site invokes the delegate to get a form and
        /// then calls Execute on it, so each command opens a fresh form instance.
        /// </summary>
        private OpenCheckupRegisteredCarOperationEditWinFormDelegate _openCheckupRegisteredCarOperationEditWinFormDelegate;
        private OpenCheckupOnGroupCarDataWinFormDelegate _openCheckupOnGroupCarDataWinFormDelegate;
        private OpenInsuranceCompanyFormDelegate _openInsuranceCompanyFormDelegate;
        private OpenCheckupOtherInspectorateEditWinFormDelegate _openCheckupOtherInspectorateEditWinFormDelegate;
        private OpenActCheckupOnMoreCarEditWinFormDelegate _openActCheckupOnMoreCarEditWinFormDelegate;
        private OpenRegisterCheckupOperationDataWinFormDelegate _openRegisterCheckupOperationDataWinFormDelegate;
        private OpenRegisterCheckupOtherInspectorateDataWinFormDelegate _openRegisterCheckupOtherInspectorateDataWinFormDelegate;
        /// <summary>
        /// Stores the execute type passed to the constructor. The base constructor receives the
        /// same value.
        /// </summary>
        private DataFormExecuteType _dataFormExecuteType
        {
            get;
            set;
        }
        /// <summary>
        /// The parent's view. Add, Edit and Show open its EPGUCheckupCarEditWinForm for a single
        /// machine.
        /// </summary>
        IEPGUCarCheckupStatementEditView _baseview;
        /// <summary>
        /// True when the statement was entered locally rather than received. CreateToolBar offers
        /// the editing commands only when this is true, the parent is not read-only and the model
        /// is not in operation mode.
        /// </summary>
        private bool _notFromPortal
        {
            get;
            set;
        }
        private bool _parentReadOnly
        {
            get;
            set;
        }
        /// <summary>
        /// Switches the toolbar to operation mode. In that mode the add, edit and delete commands
        /// are left out and the operation and attach groups are shown instead.
        /// </summary>
        private bool _isForCreateOperation
        {
            get;
            set;
        }
        /// <summary>
        /// Parent statement view model. It supplies Model, EPGUCheckupCarCollection,
        /// ImageControlViewModelCollection, InputCheckupCars and DeletedCheckupCars, and this class
        /// reads and changes all of them directly.
        /// </summary>
        private EPGUCarCheckupStatementEditViewModel _ePGUCarCheckupStatementEditViewModel
        {
            get;
            set;
        }
        /// <summary>
        /// The grid is filled only when this has a value. With no value, RefreshCollection leaves
        /// the grid empty.
        /// </summary>
        private long? _regId;
        #endregion
        #region .ctor
        /// <summary>
        /// Seven delegates open the dialogs for creating and linking operations. The three boolean
        /// flags must be stored before CreateToolBar runs, because it reads them. The parent and
        /// _regId must be stored before RefreshCollection runs.
        /// </summary>
        public EPGUCheckupCarDataViewModel(DataFormExecuteType executeType, IDataView<EPGUCheckupCarView> view, long? regId, EPGUCarCheckupStatementEditViewModel ePGUCarCheckupStatementEditViewModel, bool notFromPortal, bool parentReadOnly, bool isForCreateOperation, IEPGUCarCheckupStatementEditView baseview,
            OpenCheckupRegisteredCarOperationEditWinFormDelegate chrdel,
        OpenCheckupOnGroupCarDataWinFormDelegate chrgdel,
        OpenInsuranceCompanyFormDelegate insdel,
        OpenCheckupOtherInspectorateEditWinFormDelegate checkotdel,
        OpenActCheckupOnMoreCarEditWinFormDelegate actdel,
        OpenRegisterCheckupOperationDataWinFormDelegate reg1del,
        OpenRegisterCheckupOtherInspectorateDataWinFormDelegate reg2del
            )
            : base(executeType, view)
        {
            _openCheckupRegisteredCarOperationEditWinFormDelegate = chrdel;
            _openCheckupOnGroupCarDataWinFormDelegate = chrgdel;
            _openInsuranceCompanyFormDelegate = insdel;
            _openCheckupOtherInspectorateEditWinFormDelegate = checkotdel;
            _openActCheckupOnMoreCarEditWinFormDelegate = actdel;
            _openRegisterCheckupOperationDataWinFormDelegate = reg1del;
            _openRegisterCheckupOtherInspectorateDataWinFormDelegate = reg2del;
            _dataFormExecuteType = executeType;
            _notFromPortal = notFromPortal;
            _parentReadOnly = parentReadOnly;
            _isForCreateOperation = isForCreateOperation;
            // Runs before _regId and the parent are assigned. This works because toolbar
            // construction depends only on the three flags stored just above.
            CreateToolBar();
            _regId = regId;
            _view = view;
            _ePGUCarCheckupStatementEditViewModel = ePGUCarCheckupStatementEditViewModel;
            _baseview = baseview;
            // First load of the grid from the parent's in-memory collection.
            RefreshCollection();
            // Created after the grid load, so RefreshCollection must not touch statementBLL.
            statementBLL = new EPGUStatementViewBLL(Current.UserRights, (UnitOfWorkBase)_context);
        }
        #endregion
        #region AbstractDataViewModel members
        /// <summary>
        /// The item argument is never read. The whole grid is rebuilt from the parent's collection
        /// each time, in that collection's order, so unsaved additions, edits and deletions show up
        /// without a database round trip.
        /// </summary>
        protected override void RefreshCollection(EPGUCheckupCarView item)
        {
            // Both the parent and _regId are required. If either is missing, the grid is cleared
            // rather than left stale.
            if (_ePGUCarCheckupStatementEditViewModel != null && _regId.HasValue)
            {
                List<EPGUCheckupCarView> list = new List<EPGUCheckupCarView>();
                foreach (EPGUCheckupCar checkupCar in _ePGUCarCheckupStatementEditViewModel.EPGUCheckupCarCollection)
                {
                    // An Id of 0 marks a machine that has not been saved yet, so there is no
                    // stored view row to fetch for it.
                    if (checkupCar.Id != 0)
                    {
                        // Saved machines are loaded from the view to get stored fields such as
                        // CheckupResult. The editable fields and DocIndex are then overwritten
                        // below with the values held in memory.
                        EPGUCheckupCarView view = GetDAO<IS.GTNExpert.DAL.EPGU.EPGUCheckupCarViewDAO>().GetCheckupCar(checkupCar.Id);

                        // DocIndex is copied from memory because Delete renumbers DocIndex in the
                        // parent's collection before anything is saved. The stored value may
                        // therefore be out of date.
                        view.DocIndex = checkupCar.DocIndex;
                        //обновим данные из рег. таблицы т.к. данные могли измениться.
                        view.CarName = checkupCar.CarName;
                        view.Grz = checkupCar.Grz;
                        view.Mark = checkupCar.Mark;
                        view.MedicalCertificateIssued = checkupCar.MedicalCertificateIssued;
                        view.MedicalCertificateIssueDate = checkupCar.MedicalCertificateIssueDate;
                        view.MedicalCertificateNumber = checkupCar.MedicalCertificateNumber;
                        view.OsagoEndDate = checkupCar.OsagoEndDate;
                        view.OsagoInsuranceCompany = checkupCar.OsagoInsuranceCompany;
                        view.OsagoNumber = checkupCar.OsagoNumber;
                        view.OsagoSerie = checkupCar.OsagoSerie;
                        // The series and number are joined with a space even when parts are null.
                        // For example "XXX" and "0123456789" give "XXX 0123456789", and two nulls
                        // give " ".
                        view.OsagoSerieNumber = checkupCar.OsagoSerie + " " + checkupCar.OsagoNumber;
                        view.OsagoStartDate = checkupCar.OsagoStartDate;
                        view.PaymentDate = checkupCar.PaymentDate;
                        view.PaymentNumber = checkupCar.PaymentNumber;
                        view.PaymentSum = checkupCar.PaymentSum;
                        view.PaymentType = checkupCar.PaymentType;
                        view.PsmIssued = checkupCar.PsmIssued;
                        view.PsmIssueDate = checkupCar.PsmIssueDate;
                        view.PsmNumber = checkupCar.PsmNumber;
                        view.PsmSerie = checkupCar.PsmSerie;
                        // Series and number are joined with a space, and the number is left-padded
                        // with zeros to six characters. For example serie "12" and number "345"
                        // give "12 000345". A null serie gives just "000345", and both null give
                        // "". A number longer than six characters is kept whole, because PadLeft
                        // does not truncate.
                        view.PsmSerieNumber = (checkupCar.PsmSerie != null ? checkupCar.PsmSerie + " " : "") + (checkupCar.PsmNumber != null ? checkupCar.PsmNumber.PadLeft(6, '0') : "");
                        view.SvrIssued = checkupCar.SvrIssued;
                        view.SvrIssueDate = checkupCar.SvrIssueDate;
                        view.SvrNumber = checkupCar.SvrNumber;
                        view.SvrSerie = checkupCar.SvrSerie;
                        // Same joining and zero padding as PsmSerieNumber above. For example serie
                        // "AB" and number "77" give "AB 000077".
                        view.SvrSerieNumber = (checkupCar.SvrSerie != null ? checkupCar.SvrSerie + " " : "") + (checkupCar.SvrNumber != null ? checkupCar.SvrNumber.PadLeft(6, '0') : "");
                        view.IssueYear = checkupCar.IssueYear;
                        view.VIN = checkupCar.VIN;
                        view.WorkNumber = checkupCar.WorkNumber;
                        view.TransmissionNumber = checkupCar.TransmissionNumber;
                        view.MainAxleNumber = checkupCar.MainAxleNumber;
                        view.OtherAxleNumbers = checkupCar.OtherAxleNumbers;
                        view.EngineNumber = checkupCar.EngineNumber;
                        view.OriginFactory = checkupCar.OriginFactory;
                        view.Color = checkupCar.Color;
                        view.GrzFromOperation = checkupCar.GrzFromOperation;
                        list.Add(view);
                    }
                    else
                    {
                        // An unsaved machine is built entirely from memory. Its CheckupResult is
                        // set to "Не проводился", the marker that the attach and create methods
                        // treat as "no operation yet".
                        list.Add(new EPGUCheckupCarView
                        {
                            CarName = checkupCar.CarName,
                            DocIndex = checkupCar.DocIndex,
                            EPGUCarCheckupStatement_Id = checkupCar.EPGUCarCheckupStatement_Id,
                            Grz = checkupCar.Grz,
                            CheckupResult = "Не проводился",
                            Id = checkupCar.Id,
                            Mark = checkupCar.Mark,
                            MedicalCertificateIssued = checkupCar.MedicalCertificateIssued,
                            MedicalCertificateIssueDate = checkupCar.MedicalCertificateIssueDate,
                            MedicalCertificateNumber = checkupCar.MedicalCertificateNumber,
                            OsagoEndDate = checkupCar.OsagoEndDate,
                            OsagoInsuranceCompany = checkupCar.OsagoInsuranceCompany,
                            OsagoNumber = checkupCar.OsagoNumber,
                            OsagoSerie = checkupCar.OsagoSerie,
                            OsagoSerieNumber = checkupCar.OsagoSerie + " " + checkupCar.OsagoNumber,
                            OsagoStartDate = checkupCar.OsagoStartDate,
                            PaymentDate = checkupCar.PaymentDate,
                            PaymentNumber = checkupCar.PaymentNumber,
                            PaymentSum = checkupCar.PaymentSum,
                            PaymentType = checkupCar.PaymentType,
                            PsmIssued = checkupCar.PsmIssued,
                            PsmIssueDate = checkupCar.PsmIssueDate,
                            PsmNumber = checkupCar.PsmNumber,
                            PsmSerie = checkupCar.PsmSerie,
                            PsmSerieNumber = (checkupCar.PsmSerie != null ? checkupCar.PsmSerie + " " : "") + (checkupCar.PsmNumber != null ? checkupCar.PsmNumber.PadLeft(6, '0') : ""),
                            SvrIssued = checkupCar.SvrIssued,
                            SvrIssueDate = checkupCar.SvrIssueDate,
                            SvrNumber = checkupCar.SvrNumber,
                            SvrSerie = checkupCar.SvrSerie,
                            SvrSerieNumber = (checkupCar.SvrSerie != null ? checkupCar.SvrSerie + " " : "") + (checkupCar.SvrNumber != null ? checkupCar.SvrNumber.PadLeft(6, '0') : ""),
                            IssueYear = checkupCar.IssueYear,
                            VIN = checkupCar.VIN,
                            WorkNumber = checkupCar.WorkNumber,
                            TransmissionNumber = checkupCar.TransmissionNumber,
                            MainAxleNumber = checkupCar.MainAxleNumber,
                            OtherAxleNumbers = checkupCar.OtherAxleNumbers,
                            EngineNumber = checkupCar.EngineNumber,
                            OriginFactory = checkupCar.OriginFactory,
                            Color = checkupCar.Color,
                            GrzFromOperation = checkupCar.GrzFromOperation
                        });
                    }
                }

                // Pushes the rebuilt list into DataCollection, which the grid and SelectedItem
                // work from.
                CollectionHelper.Refresh(DataCollection, list);
            }
            else
            {
                DataCollection.Clear();
            }
        }
        /// <summary>
        /// Rebuilds the toolbar from scratch on one bar. Which commands appear depends only on
        /// _isForCreateOperation, _notFromPortal and _parentReadOnly. Show and Refresh are added in
        /// every mode.
        /// </summary>
        protected override void CreateToolBar()
        {
            Bars.Clear();
            BarModel tbModel = new BarModel();
            this.Bars.Add(tbModel);
            // Editing mode: add (new or existing), edit and delete are offered only for a local
            // statement, with a writable parent, outside operation mode.
            if (!_isForCreateOperation && _notFromPortal && !_parentReadOnly)
            {
                AddGroupCommand.Commands.Add(this.AddNewCommand);
                AddGroupCommand.Commands.Add(this.AddExistingCommand);
                tbModel.Commands.Add(AddGroupCommand);
                tbModel.Commands.Add(this.EditCommand);
                tbModel.Commands.Add(this.DeleteCommand);
            }
            // Operation mode replaces editing. It offers the four ways to create an operation and
            // the two ways to attach an existing one.
            if (_isForCreateOperation)
            {
                OperationGroupCommand.Commands.Add(this.AddActCommand);
                OperationGroupCommand.Commands.Add(this.AddOneCertificateCommand);
                OperationGroupCommand.Commands.Add(this.AddCheckupOtherInspectorateCommand);
                OperationGroupCommand.Commands.Add(this.AddManyCertificateCommand);

                tbModel.Commands.Add(OperationGroupCommand);

                tbModel.Commands.Add(AttachOperationGroupCommand);
                // The attach group's command list is cleared before it is refilled, so a second
                // CreateToolBar call does not duplicate its two entries.
                AttachOperationGroupCommand.Commands.Clear();
                AttachOperationGroupCommand.Commands.Add(AttachOperationCommand);
                AttachOperationGroupCommand.Commands.Add(AttachOperationOtherCommand);
            }
            tbModel.Commands.Add(this.ShowCommand);
            tbModel.Commands.Add(this.RefreshCommand);

            // Notifies the base class that Bars is complete.
            OnToolbarCreated();
        }
        /// <summary>
        /// Each get builds a new command. The third constructor argument is the result of
        /// UserHasRights("IN"), whereas the operation-creating commands below pass true.
        /// </summary>
        MyParentCommand AttachOperationCommand
        {
            get
            {
                return new MyParentCommand(
                    MyParentCommandType.Normal,
                    delegate()
                    {
                        AttachOperation();
                    }
                    ,UserHasRights("IN"))
                {
                    Caption = "Связать с операцией ТО",
                };
            }
        }
        /// <summary>
        /// Same as AttachOperationCommand, but it runs AttachOperationOther, which links to an
        /// operation of another inspectorate.
        /// </summary>
        MyParentCommand AttachOperationOtherCommand
        {
            get
            {
                return new MyParentCommand(
                    MyParentCommandType.Normal,
                    delegate()
                    {
                        AttachOperationOther();
                    }
                    ,UserHasRights("IN"))
                {
                    Caption = "Связать с операцией ТО др. инсп.",
                };
            }
        }
        #endregion
        #region AbstractDataViewModel members
        /// <summary>
        /// Passes true as the third argument, so this command does not depend on a rights check
        /// made here.
        /// </summary>
        MyParentCommand AddActCommand
        {
            get
            {
                return new MyParentCommand(
                    MyParentCommandType.Normal,
                    () =>
                    {
                        AddAct();
                    },
                    true)
                {
                    Caption = "Создать акт ТО"
                };
            }

        }
        /// <summary>
        /// Runs AddOneCertificate. Like AddActCommand, it passes true instead of a rights check.
        /// </summary>
        MyParentCommand AddOneCertificateCommand
        {
            get
            {
                return new MyParentCommand(
                    MyParentCommandType.Normal,
                    () =>
                    {
                        AddOneCertificate();
                    },
                    true)
                {
                    Caption = "Создать свидетельство ТО"
                };
            }
        }
        /// <summary>
        /// Runs AddCheckupOtherInspectorate, which needs neither a registry car lookup nor a name
        /// and address comparison.
        /// </summary>
        MyParentCommand AddCheckupOtherInspectorateCommand
        {
            get
            {
                return new MyParentCommand(
                    MyParentCommandType.Normal,
                    () =>
                    {
                        AddCheckupOtherInspectorate();
                    },
                    true)
                {
                    Caption = "Создать ТО др. инсп."
                };
            }
        }
        /// <summary>
        /// Runs AddManyCertificate, which processes every machine of the statement at once instead
        /// of the selected row.
        /// </summary>
        MyParentCommand AddManyCertificateCommand
        {
            get
            {
                return new MyParentCommand(
                    MyParentCommandType.Normal,
                    () =>
                    {
                        AddManyCertificate();
                    },
                    true)
                {
                    Caption = "Создать свидетельства ТО на несколько машин"
                };
            }
        }

        /// <summary>
        /// The print commands use the two-argument constructor, without the third argument the
        /// operation commands pass.
        /// </summary>
        protected MyParentCommand PrintCheckupRegisteredOneCarOperationCommand
        {
            get
            {
                return new MyParentCommand(
                    MyParentCommandType.Normal,
                    () =>
                    {
                        PrintCheckupOneCarOperation();
                    })
                {
                    Caption = "Печать акта ТО на одну машину"
                };
            }
        }
        protected MyParentCommand PrintCheckupRegisteredOneCarOperationNewCommand
        {
            get
            {
                return new MyParentCommand(
                    MyParentCommandType.Normal,
                    () =>
                    {
                        PrintCheckupOneCarOperationNew();
                    })
                {
                    Caption = "Печать акта ТО на одну машину (2014)"
                };
            }
        }
        /// <summary>
        /// Runs PrintActCheckupMoreCarOperation, the only print path here that gathers machine data
        /// before opening a form.
        /// </summary>
        protected MyParentCommand PrintCheckupRegisteredMoreCarOperationCommand
        {
            get
            {
                return new MyParentCommand(
                    MyParentCommandType.Normal,
                    () =>
                    {
                        PrintActCheckupMoreCarOperation();
                    })
                {
                    Caption = "Печать акта ТО на группу машин"
                };
            }
        }

        /// <summary>
        /// Runs PrintEmptyCheckupOneCarOperation, which prints the template with every field blank.
        /// </summary>
        protected MyParentCommand PrintEmptyCheckupRegisteredOneCarOperationCommand
        {
            get
            {
                return new MyParentCommand(
                    MyParentCommandType.Normal,
                    () =>
                    {
                        PrintEmptyCheckupOneCarOperation();
                    })
                {
                    Caption = "Печать пустого акта ТО на одну машину"
                };
            }
        }
        /// <summary>
        /// Runs PrintEmptyCheckupOneCarOperationNew, the blank print for the second one-car
        /// template.
        /// </summary>
        protected MyParentCommand PrintEmptyCheckupRegisteredOneCarOperationNewCommand
        {
            get
            {
                return new MyParentCommand(
                    MyParentCommandType.Normal,
                    () =>
                    {
                        PrintEmptyCheckupOneCarOperationNew();
                    })
                {
                    Caption = "Печать пустого акта ТО на одну машину (2014)"
                };
            }
        }
        protected MyParentCommand PrintEmptyCheckupRegisteredMoreCarOperationCommand
        {
            get
            {
                return new MyParentCommand(
                    MyParentCommandType.Normal,
                    () =>
                    {
                        PrintEmptyActCheckupMoreCarOperation();
                    })
                {
                    Caption = "Печать пустого акта ТО на группу машин"
                };
            }
        }
        #endregion


        #region Печать и генерация результата
        /// <summary>
        /// Asks for the person first and stops if none is chosen. It then builds one CarView per
        /// machine in the parent's Model.EPGUCheckupCar (the saved model collection, not the
        /// in-memory grid collection). The list goes to the group act form.
        /// </summary>
        private void PrintActCheckupMoreCarOperation()
        {
            PersonView person = null;
            if ((person = GetPersonId()) == null)
            {
                return;
            }
            List<CarView> vCars = new List<CarView>();
            foreach (EPGUCheckupCar car in _ePGUCarCheckupStatementEditViewModel.Model.EPGUCheckupCar)
            {
                CarView carView = new CarView();
                carView.CarName = car.CarName;
                carView.IssuedGrz = car.Grz;
                // A Grz is split only when it has at least two spaces at different positions.
                // Example: "1234 AB 56" gives GrzNumber 1234, GrzSerie "AB" and GrzRegion 56.
                // Anything between the first and last space becomes the serie, so "1234 AB C 56"
                // gives serie "AB C".
                if (!string.IsNullOrEmpty(car.Grz) && car.Grz.IndexOf(" ") != -1 && car.Grz.LastIndexOf(" ") != car.Grz.IndexOf(" "))
                {
                    int i_buff;
                    // When the first part is not an integer, GrzNumber is left unset rather than
                    // failing. The region part works the same way.
                    if (int.TryParse(car.Grz.Substring(0, car.Grz.IndexOf(" ")), out i_buff))
                    {
                        carView.GrzNumber = i_buff;
                    }
                    carView.GrzSerie = car.Grz.Substring(car.Grz.IndexOf(" ") + 1, car.Grz.LastIndexOf(" ") - car.Grz.IndexOf(" ") - 1);
                    if (int.TryParse(car.Grz.Substring(car.Grz.LastIndexOf(" ") + 1, car.Grz.Length - car.Grz.LastIndexOf(" ") - 1), out i_buff))
                    {
                        carView.GrzRegion = i_buff;
                    }
                }
                carView.Mark = car.Mark;
                carView.Osago = car.OsagoSerie + " " + car.OsagoNumber;
                carView.OsagoEndDate = car.OsagoEndDate;
                carView.OsagoStartDate = car.OsagoStartDate;
                // Every car is tied to the person chosen in this call, not to the owner recorded
                // in the registry.
                carView.Person_Id = person.Id;
                vCars.Add(carView);
            }
            // The object array passes, in order, the operation type constant, the person id, the
            // car list and false. The completion callback does nothing, so the grid is not
            // refreshed afterwards.
            _openActCheckupOnMoreCarEditWinFormDelegate().Execute
                (
                    Platform.Core.Data.Enum.ExecuteType.Add,
                    null,
                    item => { },
                    new object[] { PlatformOperationTypeConsts.CheckupOperation, person.Id, vCars, false }
                );


        }
        private void PrintEmptyActCheckupMoreCarOperation()
        {
        }
        private void PrintCheckupOneCarOperation()
        {
        }
        private void PrintCheckupOneCarOperationNew()
        {
        }
        /// <summary>
        /// Opens the one-car act template and writes a single space into every placeholder, which
        /// prints a blank act. The Word instance is released at the end.
        /// </summary>
        private void PrintEmptyCheckupOneCarOperation()
        {
            Object wordObject = WordHelper.OpenWorkbook();
            Object doc = WordHelper.GetDoc(PrintTypeConsts.PrintActOfCheckupOneCar, ref wordObject, null, true);
            // With templates type "2", a missing document ends the method before any field is
            // filled.
            if (ClientOptionManager.TemplatesType == "2" && doc == null) return;
            WordHelper.SetTemplate(doc, wordObject, "DayTO", " ");
            WordHelper.SetTemplate(doc, wordObject, "MonthTO", " ");
            WordHelper.SetTemplate(doc, wordObject, "YearTO", " ");
            WordHelper.SetTemplate(doc, wordObject, "INSP_NAME", " ");
            WordHelper.SetTemplate(doc, wordObject, "OWNER", " ");
            WordHelper.SetTemplate(doc, wordObject, "ADDRESS", " ");
            WordHelper.SetTemplate(doc, wordObject, "Mark", " ");
            WordHelper.SetTemplate(doc, wordObject, "ZavodNum", " ");
            WordHelper.SetTemplate(doc, wordObject, "OutputYear", " ");
            WordHelper.SetTemplate(doc, wordObject, "GosNum", " ");
            WordHelper.SetTemplate(doc, wordObject, "EngNum", " ");
            WordHelper.SetTemplate(doc, wordObject, "KPPNum", " ");
            WordHelper.SetTemplate(doc, wordObject, "MOST1", " ");
            WordHelper.SetTemplate(doc, wordObject, "TALON_SERIE_NUM", " ");
            WordHelper.SetTemplate(doc, wordObject, "INSP_NAME1", " ");
            WordHelper.SetTemplate(doc, wordObject, "TECH_ERRORS", " ");
            WordHelper.SetTemplate(doc, wordObject, "RESULT", " ");
            WordHelper.SetTemplate(doc, wordObject, "INSPECTOR", " ");
            WordHelper.SetTemplate(doc, wordObject, "Payment", " ");

            WordHelper.ReleaseWord(wordObject, null);
        }
        /// <summary>
        /// Blank print of the second one-car act template. Its placeholder set is different,
        /// covering Grz parts, identity and authority documents and five reason lines, and each
        /// placeholder gets a single space.
        /// </summary>
        private void PrintEmptyCheckupOneCarOperationNew()
        {
            Object wordObject = WordHelper.OpenWorkbook();
            Object doc = WordHelper.GetDoc(PrintTypeConsts.PrintActOfCheckupOneCarNew, ref wordObject, null, true);
            if (ClientOptionManager.TemplatesType == "2" && doc == null) return;
            WordHelper.SetTemplate(doc, wordObject, "InspectorateName", " ");
            WordHelper.SetTemplate(doc, wordObject, "ActNumber", " ");
            WordHelper.SetTemplate(doc, wordObject, "DayTO", " ");
            WordHelper.SetTemplate(doc, wordObject, "MonthTO", " ");
            WordHelper.SetTemplate(doc, wordObject, "YearTO", " ");
            WordHelper.SetTemplate(doc, wordObject, "GrzSerie", " ");
            WordHelper.SetTemplate(doc, wordObject, "GrzNumber", " ");
            WordHelper.SetTemplate(doc, wordObject, "GrzRegion", " ");

            WordHelper.SetTemplate(doc, wordObject, "CarNameMark", " ");
            WordHelper.SetTemplate(doc, wordObject, "CarNameMark2", " ");
            WordHelper.SetTemplate(doc, wordObject, "IssueYear", " ");
            WordHelper.SetTemplate(doc, wordObject, "WorkNumberVIN", " ");
            WordHelper.SetTemplate(doc, wordObject, "EngineNumber", " ");
            WordHelper.SetTemplate(doc, wordObject, "OtherNumber", " ");


            WordHelper.SetTemplate(doc, wordObject, "PersonName", " ");
            WordHelper.SetTemplate(doc, wordObject, "IdentityDocument", " ");
            WordHelper.SetTemplate(doc, wordObject, "IdentityDocument2", " ");
            WordHelper.SetTemplate(doc, wordObject, "EmpoweredDocument", " ");
            WordHelper.SetTemplate(doc, wordObject, "EmpoweredDocument2", " ");
            WordHelper.SetTemplate(doc, wordObject, "PersonFullName", " ");
            WordHelper.SetTemplate(doc, wordObject, "PersonAddress", " ");

            WordHelper.SetTemplate(doc, wordObject, "Reason1", " ");
            WordHelper.SetTemplate(doc, wordObject, "Reason2", " ");
            WordHelper.SetTemplate(doc, wordObject, "Reason3", " ");
            WordHelper.SetTemplate(doc, wordObject, "Reason4", " ");
            WordHelper.SetTemplate(doc, wordObject, "Reason5", " ");


            WordHelper.SetTemplate(doc, wordObject, "INSPECTOR", " ");
            WordHelper.SetTemplate(doc, wordObject, "Payment", " ");
            WordHelper.ReleaseWord(wordObject, null);
        }
        #endregion
        /// <summary>
        /// Links the selected row to an operation that already exists. It is allowed only for a row
        /// still marked "Не проводился" and a statement whose last status counts as complete. The
        /// linking itself happens in the form's callback.
        /// </summary>
        private void AttachOperation()
        {
            if (this.SelectedItem != null)
            {
                if (this.SelectedItem.CheckupResult != "Не проводился")
                {
                    _view.ShowMessage("Операция по данному заявлению была создана ранее.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
                EPGUStatementStatusType statementStatus = null;
                // Takes the latest status recorded for the statement's PguId. With no status, or a
                // status without a code, statementStatus stays null and the attach is refused
                // below.
                EPGUStatementStatus lastStatus = this.GetDAO<IS.GTNExpert.DAL.EPGU.EPGUStatementStatusDAO>().GetLastByPguId(_ePGUCarCheckupStatementEditViewModel.PguId);
                if (lastStatus != null)
                {
                    if (lastStatus.StatusCode.HasValue)
                    {
                        statementStatus = this.GetDAO<IS.GTNExpert.DAL.EPGU.EPGUStatementStatusTypeDAO>().GetById(Convert.ToInt64(lastStatus.StatusCode));
                    }
                }
                // Completion is judged by statementBLL from the status type's id and name together
                // with the current region code.
                if (statementStatus == null || !statementBLL.CheckCompleteStatus(statementStatus.Id, statementStatus.Name, Current.RegionCode))
                {
                    _view.ShowMessage("Для проведения операции заявление должно находиться в конечном статусе при оказании услуги", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
                // Opens the registration form in Attach mode. The callback gets the chosen
                // operation and writes the links directly through the DAOs: the operation gets the
                // PguId, the checkup car gets the operation's Grz, and any payment for this PguId
                // gets the operation's person.
                _openRegisterCheckupOperationDataWinFormDelegate().Execute(
                    DataFormExecuteType.Attach,
                    item =>
                    {
                        this.GetDAO<OperationDAO>().SetPguId(item.Id, _ePGUCarCheckupStatementEditViewModel.PguId);
                        // SelectedItem is read when the callback runs. The selected row's Id is
                        // used, so an unsaved row with Id 0 has nothing stored to update.
                        this.GetDAO<IS.GTNExpert.DAL.EPGU.EPGUCheckupCarDAO>().SetGrz(this.SelectedItem.Id, item.Grz);
                        if (item.Person_Id.HasValue)
                        {
                            this.GetDAO<GISGMPPaymentDAO>().SetPersonId(item.Person_Id.Value, _ePGUCarCheckupStatementEditViewModel.PguId);
                        }
                        RefreshCollection(this.SelectedItem);
                    },
                    null
                    );
            }
        }
        /// <summary>
        /// Same checks and linking as AttachOperation, but it picks from operations of other
        /// inspectorates. The Grz comes from the operation's GRZNumber field.
        /// </summary>
        private void AttachOperationOther()
        {
            if (this.SelectedItem != null)
            {
                if (this.SelectedItem.CheckupResult != "Не проводился")
                {
                    _view.ShowMessage("Операция по данному заявлению была создана ранее.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
                EPGUStatementStatusType statementStatus = null;
                EPGUStatementStatus lastStatus = this.GetDAO<IS.GTNExpert.DAL.EPGU.EPGUStatementStatusDAO>().GetLastByPguId(_ePGUCarCheckupStatementEditViewModel.PguId);
                if (lastStatus != null)
                {
                    if (lastStatus.StatusCode.HasValue)
                    {
                        statementStatus = this.GetDAO<IS.GTNExpert.DAL.EPGU.EPGUStatementStatusTypeDAO>().GetById(Convert.ToInt64(lastStatus.StatusCode));
                    }
                }
                if (statementStatus == null || !statementBLL.CheckCompleteStatus(statementStatus.Id, statementStatus.Name, Current.RegionCode))
                {
                    _view.ShowMessage("Для проведения операции заявление должно находиться в конечном статусе при оказании услуги", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
                _openRegisterCheckupOtherInspectorateDataWinFormDelegate().Execute(
                    DataFormExecuteType.Attach,
                    item =>
                    {
                        this.GetDAO<OperationDAO>().SetPguId(item.Id, _ePGUCarCheckupStatementEditViewModel.PguId);
                        this.GetDAO<IS.GTNExpert.DAL.EPGU.EPGUCheckupCarDAO>().SetGrz(this.SelectedItem.Id, item.GRZNumber);
                        if (item.Person_Id.HasValue)
                        {
                            this.GetDAO<GISGMPPaymentDAO>().SetPersonId(item.Person_Id.Value, _ePGUCarCheckupStatementEditViewModel.PguId);
                        }
                        RefreshCollection(this.SelectedItem);
                    },
                    null
                    );
            }
        }
        /// <summary>
        /// Создание акта 
        /// </summary>
        protected void AddAct()
        {
            // Creates a checkup act for the selected row. Guards run in this order: a row is
            // selected, its result is still "Не проводился", a person is chosen, the car is found,
            // it is not archived, it is not stolen, and the owner data matches. Then a payment may
            // be created and the operation form opens.
            if (this.SelectedItem == null)
            {
                _view.ShowMessage("Не выбрано ни одной машины!", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            if (this.SelectedItem.CheckupResult != "Не проводился")
            {
                _view.ShowMessage("Уже была создана операция по данной машине!", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            PersonView person = null;
            // GetPersonId shows a selection dialog. Closing it without choosing returns null and
            // ends the command silently.
            if ((person = GetPersonId()) == null)
            {
                return;
            }
            string notFindGrz = "";
            string notDeleteGrz = "";
            string grz = SelectedItem.Grz;
            // A Grz of exactly eight characters without spaces is reformatted to the spaced
            // registry form. For example "1234AB56" becomes "1234 AB 56". Other lengths are passed
            // on unchanged.
            if (grz != null && grz.IndexOf(" ") == -1 && grz.Length == 8)
            {
                grz = grz.Substring(0, 4) + " " + grz.Substring(4, 2) + " " + grz.Substring(6);
            }
            // Looks the car up by Grz and person number across all inspectorates. The person must
            // have a Number, because .Value is read here.
            CarView car = this.GetDAO<CarOperationDAO>().GetCarIdByGrzAndPersonNumberAllInspectorate(grz, person.Number.Value, null);
            if (car == null)
            {
                notFindGrz = notFindGrz + grz;
            }
            if (car != null)
            {
                if (car.IsArchive == true)
                {
                    notDeleteGrz = notDeleteGrz + grz;
                }
            }
            if (car == null)
            {
                _view.ShowMessage("Машина с гос. рег. знаком " + notFindGrz + " не найдена у данного лица. Проведение операции невозможно. ", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            if (car.IsArchive == true)
            {
                _view.ShowMessage("Машина с гос. рег. знаком: " + notDeleteGrz + " была снята с учета. Проведение операции невозможно. ", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            if (car.IsInStealing==true)
            {
                _view.ShowMessage("Машина с гос. рег. знаком: " + notDeleteGrz + " находится в угоне. Проведение операции невозможно. ", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            // The name and address stored with the car are compared with the person's current
            // data. A mismatch blocks the operation only when region option 78 is "1". For a legal
            // entity it also requires OrganizationTypeChange to be false.
            if (car.PersonName != person.Name || car.PersonAddress != person.Address)
            {
                if (!_ePGUCarCheckupStatementEditViewModel.Model.IsPhysical)
                {
                    if (GetDAO<JuridicalPersonDAO>().GetById(person.Id).OrganizationTypeChange == false && GetDAO<RegionOptionDAO>().Get(78).ValueData == "1")
                    {
                        _view.ShowMessage("Данное лицо в новой версии имеет отличное ФИО/Наименование/Адрес от той версии, в которой была зарегистрирована машина с гос. рег. знаком " + SelectedItem.Grz + " Проведение операции невозможно.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        return;
                    }
                }
                else
                {
                    if (GetDAO<RegionOptionDAO>().Get(78).ValueData == "1")
                    {
                        _view.ShowMessage("Данное лицо в новой версии имеет отличное ФИО/Наименование/Адрес от той версии, в которой была зарегистрирована машина с гос. рег. знаком " + SelectedItem.Grz + " Проведение операции невозможно.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        return;
                    }
                }
            }
            // CheckPersonViolations returns false only when the user declines to continue after
            // unpaid violations are listed. In that case nothing further happens.
            if (CheckPersonViolations(person.Id))
            {
                // A state-duty payment document is offered only when the statement carries a
                // payment type, a sum and a date.
                if (_ePGUCarCheckupStatementEditViewModel.Model.PaymentType.HasValue && _ePGUCarCheckupStatementEditViewModel.Model.PaymentSum != null)
                {
                    if (_ePGUCarCheckupStatementEditViewModel.Model.PaymentDate.HasValue)
                    {
                        var aperson = GetDAO<PersonViewDAO>().GetById(person.Id);
                        decimal sum = 0;
                        var paymentDAO = GetDAO<PaymentDocumentViewDAO>();

                        // The stored sum has its dots turned into commas before decimal.TryParse,
                        // which uses the current culture. An unparsable or negative sum leaves sum
                        // at 0 for the duplicate lookup.
                        string sumPayment = _ePGUCarCheckupStatementEditViewModel.Model.PaymentSum.Replace(".", ",");
                        decimal sumTmp = -1;

                        if ((decimal.TryParse(sumPayment, out sumTmp)) && (sumTmp >= 0))
                        {
                            sum = sumTmp;
                        }

                        // Searches the person's payment documents for one with the same number and
                        // sum. If one exists, the user chooses: Yes creates another document, No
                        // skips creation but still proceeds to the operation.
                        bool fl = paymentDAO.GetEquelsPaymentByPersonNumber(aperson.Number.Value, _ePGUCarCheckupStatementEditViewModel.Model.PaymentNumber, sum).Count > 0;
                        bool paymentCreate = true;

                        if (fl && _view.ShowMessage(string.Format("Найден платежный документ с номером {0} и суммой {1} по текущему владельцу. Нажмите ДА - для повторного создания платежного документа и проведения операции, НЕТ - для проведения операции без создания платежного документа.",
                                _ePGUCarCheckupStatementEditViewModel.Model.PaymentNumber, sum),
                                MessageBoxButton.YesNo,
                                MessageBoxImage.Exclamation) == MessageBoxResult.No)
                        {

                            paymentCreate = false;
                        }


                        if (paymentCreate)
                        {
                            new PaymentDocumentEditWinForm().Execute(ExecuteType.Add, null, null,
                                    new AllPersonView
                                    {
                                        Id = aperson.Id,
                                        FullName = aperson.Name,
                                        Address = aperson.Address,
                                        Number = aperson.Number.Value
                                    },
                                    TypePaymentDocument.StateDuty,
                                    _ePGUCarCheckupStatementEditViewModel.Model.PaymentType,
                                    _ePGUCarCheckupStatementEditViewModel.Model.PaymentSum,
                                    _ePGUCarCheckupStatementEditViewModel.Model.PaymentDate,
                                    _ePGUCarCheckupStatementEditViewModel.Model.PaymentNumber);
                        }
                    }
                }
                // Opens the checkup operation form for the found car, under the registry owner's
                // Person_Id, with the statement's PguId. The final argument is true here and false
                // in AddOneCertificate, and this is the only difference between the two calls.
                _openCheckupRegisteredCarOperationEditWinFormDelegate().Execute(ExecuteType.Add,
                    null,
                    item => { },
                    PlatformOperationTypeConsts.CheckupOperation,
                    car.Person_Id.Value,
                    car.Id,
                    car,
                    _ePGUCarCheckupStatementEditViewModel.Model.PguId,
                    true
                    );

                // Re-reads the rows so the new operation's result replaces the "Не проводился"
                // marker where it applies. The completion check that follows depends on this.
                RefreshCollection();
                //проверим все ли машины обработаны чтобы дать статус - Оказание услуги завершено
                if (_ePGUCarCheckupStatementEditViewModel != null && _ePGUCarCheckupStatementEditViewModel.Model != null)
                {
                    // Only statements with NotFromPortal set, in region 76, are closed
                    // automatically. Any row still marked "Не проводился" keeps the statement
                    // open.
                    if (_ePGUCarCheckupStatementEditViewModel.Model.NotFromPortal == true && Current.RegionCode == 76)
                    {
                        bool needComeback = false;
                        foreach (EPGUCheckupCarView item in DataCollection)
                        {
                            if (item.CheckupResult == "Не проводился")
                                needComeback = true;

                        }
                        if (!needComeback)
                        {
                            SetStatusComplete();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Создание свидетельства
        /// </summary>
        protected void AddOneCertificate()
        {
            // Creates a certificate for the selected row. The guards are the same as in AddAct,
            // plus two differences: the person previously picked in the person form is cleared
            // first, and CheckGuardControlByPerson can stop the command before the payment step.
            if (this.SelectedItem == null)
            {
                _view.ShowMessage("Не выбрано ни одной машины!", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            if (this.SelectedItem.CheckupResult != "Не проводился")
            {
                _view.ShowMessage("Уже была создана операция по данной машине!", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            Current.SelectedPersonInPersonDataForm = null;
            PersonView person = null;
            if ((person = GetPersonId()) == null)
            {
                return;
            }
            string notFindGrz = "";
            string notDeleteGrz = "";
            string grz = SelectedItem.Grz;
            // Reformats an eight-character unspaced Grz the same way as AddAct, for example
            // "5678CD77" becomes "5678 CD 77".
            if (grz != null && grz.IndexOf(" ") == -1)
            {
                if (grz.Length == 8 || grz.Length == 8)
                {
                    grz = grz.Substring(0, 4) + " " + grz.Substring(4, 2) + " " + grz.Substring(6);
                }
            }
            CarView car = this.GetDAO<CarOperationDAO>().GetCarIdByGrzAndPersonNumberAllInspectorate(grz, person.Number.Value, null);
            if (car == null)
            {
                notFindGrz = notFindGrz + grz;
            }
            if (car != null)
            {
                if (car.IsArchive == true)
                {
                    notDeleteGrz = notDeleteGrz + grz;
                }
            }
            if (car == null)
            {
                _view.ShowMessage("Машина с гос. рег. знаком " + notFindGrz + " не найдена у данного лица. Проведение операции невозможно. ", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            if (car.IsArchive==true)
            {
                _view.ShowMessage("Машина с гос. рег. знаком: " + notDeleteGrz + " была снята с учета. Проведение операции невозможно. ", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            if (car.IsInStealing == true)
            {
                _view.ShowMessage("Машина с гос. рег. знаком: " + notDeleteGrz + " находится в угоне. Проведение операции невозможно. ", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            // Same owner-data rule as AddAct: region option 78 set to "1" blocks a mismatch, and
            // for legal entities OrganizationTypeChange must also be false.
            if (car.PersonName != person.Name || car.PersonAddress != person.Address)
            {
                if (!_ePGUCarCheckupStatementEditViewModel.Model.IsPhysical)
                {
                    if (GetDAO<JuridicalPersonDAO>().GetById(person.Id).OrganizationTypeChange == false && GetDAO<RegionOptionDAO>().Get(78).ValueData == "1")
                    {
                        _view.ShowMessage("Данное лицо в новой версии имеет отличное ФИО/Наименование/Адрес от той версии, в которой была зарегистрирована машина с гос. рег. знаком " + SelectedItem.Grz + " Проведение операции невозможно.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        return;
                    }
                }
                else
                {
                    if (GetDAO<RegionOptionDAO>().Get(78).ValueData == "1")
                    {
                        _view.ShowMessage("Данное лицо в новой версии имеет отличное ФИО/Наименование/Адрес от той версии, в которой была зарегистрирована машина с гос. рег. знаком " + SelectedItem.Grz + " Проведение операции невозможно.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        return;
                    }
                }
            }
            //Проверка стоит ли машина на розыске
            if (CheckGuardControlByPerson(person.Id))
            {
                return;
            }
            // The payment flow from here on matches AddAct, including the duplicate-document
            // question.
            if (CheckPersonViolations(person.Id))
            {
                if (_ePGUCarCheckupStatementEditViewModel.Model.PaymentType.HasValue && _ePGUCarCheckupStatementEditViewModel.Model.PaymentSum != null)
                {
                    if (_ePGUCarCheckupStatementEditViewModel.Model.PaymentDate.HasValue)
                    {
                        var aperson = GetDAO<PersonViewDAO>().GetById(person.Id);
                        decimal sum = 0;
                        var paymentDAO = GetDAO<PaymentDocumentViewDAO>();

                        string sumPayment = _ePGUCarCheckupStatementEditViewModel.Model.PaymentSum.Replace(".", ",");
                        decimal sumTmp = -1;

                        if ((decimal.TryParse(sumPayment, out sumTmp)) && (sumTmp >= 0))
                        {
                            sum = sumTmp;
                        }

                        bool fl = paymentDAO.GetEquelsPaymentByPersonNumber(aperson.Number.Value, _ePGUCarCheckupStatementEditViewModel.Model.PaymentNumber, sum).Count > 0;
                        bool paymentCreate = true;

                        if (fl && _view.ShowMessage(string.Format("Найден платежный документ с номером {0} и суммой {1} по текущему владельцу. Нажмите ДА - для повторного создания платежного документа и проведения операции, НЕТ - для проведения операции без создания платежного документа.",
                                _ePGUCarCheckupStatementEditViewModel.Model.PaymentNumber, sum),
                                MessageBoxButton.YesNo,
                                MessageBoxImage.Exclamation) == MessageBoxResult.No)
                        {

                            paymentCreate = false;
                        }


                        if (paymentCreate)
                        {
                            new PaymentDocumentEditWinForm().Execute(ExecuteType.Add, null, null,
                                    new AllPersonView
                                    {
                                        Id = aperson.Id,
                                        FullName = aperson.Name,
                                        Address = aperson.Address,
                                        Number = aperson.Number.Value
                                    },
                                    TypePaymentDocument.StateDuty,
                                    _ePGUCarCheckupStatementEditViewModel.Model.PaymentType,
                                    _ePGUCarCheckupStatementEditViewModel.Model.PaymentSum,
                                    _ePGUCarCheckupStatementEditViewModel.Model.PaymentDate,
                                    _ePGUCarCheckupStatementEditViewModel.Model.PaymentNumber);
                        }
                    }
                }
                // Same operation form as AddAct, opened with false as the final argument.
                _openCheckupRegisteredCarOperationEditWinFormDelegate().Execute(ExecuteType.Add,
                    null,
                    item => { },
                    PlatformOperationTypeConsts.CheckupOperation,
                    car.Person_Id.Value,
                    car.Id,
                    car,
                    _ePGUCarCheckupStatementEditViewModel.Model.PguId,
                    false);

                // Same refresh and automatic completion check as AddAct.
                RefreshCollection();
                //проверим все ли машины обработаны чтобы дать статус - Оказание услуги завершено
                if (_ePGUCarCheckupStatementEditViewModel != null && _ePGUCarCheckupStatementEditViewModel.Model != null)
                {
                    if (_ePGUCarCheckupStatementEditViewModel.Model.NotFromPortal == true && Current.RegionCode == 76)
                    {
                        bool needComeback = false;
                        foreach (EPGUCheckupCarView item in DataCollection)
                        {
                            if (item.CheckupResult == "Не проводился")
                                needComeback = true;

                        }
                        if (!needComeback)
                        {
                            SetStatusComplete();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Создание ТО другого инспектората
        /// </summary>
        protected void AddCheckupOtherInspectorate()
        {
            // Creates an other-inspectorate checkup for the selected row. Because no registry car
            // is looked up here, the row only needs a Grz or a WorkNumber. There are no archive,
            // stolen or owner-data checks.
            if (this.SelectedItem == null)
            {
                _view.ShowMessage("Не выбрано ни одной машины!", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            if (this.SelectedItem.CheckupResult != "Не проводился")
            {
                _view.ShowMessage("Уже была создана операция по данной машине!", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            // Refused only when both Grz and WorkNumber are null or empty. Either one alone is
            // enough.
            if (string.IsNullOrEmpty(this.SelectedItem.Grz) && string.IsNullOrEmpty(this.SelectedItem.WorkNumber))
            {
                 _view.ShowMessage("Не заполнен гос. рег. знак и заводской номер у машины. Проведение операции невозможно! ", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            Current.SelectedPersonInPersonDataForm = null;
            PersonView person = null;
            if ((person = GetPersonId()) == null)
            {
                return;
            }
            //Проверка стоит ли машина на розыске
            if (CheckGuardControlByPerson(person.Id))
            {
                return;
            }
            if (CheckPersonViolations(person.Id))
            {
                if (_ePGUCarCheckupStatementEditViewModel.Model.PaymentType.HasValue && _ePGUCarCheckupStatementEditViewModel.Model.PaymentSum != null)
                {
                    if (_ePGUCarCheckupStatementEditViewModel.Model.PaymentDate.HasValue)
                    {
                        var aperson = GetDAO<PersonViewDAO>().GetById(person.Id);
                        decimal sum = 0;
                        var paymentDAO = GetDAO<PaymentDocumentViewDAO>();

                        string sumPayment = _ePGUCarCheckupStatementEditViewModel.Model.PaymentSum.Replace(".", ",");
                        decimal sumTmp = -1;

                        if ((decimal.TryParse(sumPayment, out sumTmp)) && (sumTmp >= 0))
                        {
                            sum = sumTmp;
                        }
                        bool fl = paymentDAO.GetEquelsPaymentByPersonNumber(aperson.Number.Value, _ePGUCarCheckupStatementEditViewModel.Model.PaymentNumber, sum).Count > 0;
                        bool paymentCreate = true;

                        if (fl && _view.ShowMessage(string.Format("Найден платежный документ с номером {0} и суммой {1} по текущему владельцу. Нажмите ДА - для повторного создания платежного документа и проведения операции, НЕТ - для проведения операции без создания платежного документа.",
                                _ePGUCarCheckupStatementEditViewModel.Model.PaymentNumber, sum),
                                MessageBoxButton.YesNo,
                                MessageBoxImage.Exclamation) == MessageBoxResult.No)
                        {

                            paymentCreate = false;
                        }


                        if (paymentCreate)
                        {
                            new PaymentDocumentEditWinForm().Execute(ExecuteType.Add, null, null,
                                    new AllPersonView
                                    {
                                        Id = aperson.Id,
                                        FullName = aperson.Name,
                                        Address = aperson.Address,
                                        Number = aperson.Number.Value
                                    },
                                    TypePaymentDocument.StateDuty,
                                    _ePGUCarCheckupStatementEditViewModel.Model.PaymentType,
                                    _ePGUCarCheckupStatementEditViewModel.Model.PaymentSum,
                                    _ePGUCarCheckupStatementEditViewModel.Model.PaymentDate,
                                    _ePGUCarCheckupStatementEditViewModel.Model.PaymentNumber);
                        }
                    }
                }
                // Opens the other-inspectorate form in AddFromEPGU mode. It receives the PguId,
                // the selected row's Id (0 for an unsaved row) and the chosen PersonView itself.
                _openCheckupOtherInspectorateEditWinFormDelegate().Execute(ExecuteType.AddFromEPGU, null, item => { }, _ePGUCarCheckupStatementEditViewModel.Model.PguId, this.SelectedItem.Id, person, true);

                // Same refresh and automatic completion check as AddAct.
                RefreshCollection();
                //проверим все ли машины обработаны чтобы дать статус - Оказание услуги завершено
                if (_ePGUCarCheckupStatementEditViewModel != null && _ePGUCarCheckupStatementEditViewModel.Model != null)
                {
                    if (_ePGUCarCheckupStatementEditViewModel.Model.NotFromPortal == true && Current.RegionCode == 76)
                    {
                        bool needComeback = false;
                        foreach (EPGUCheckupCarView item in DataCollection)
                        {
                            if (item.CheckupResult == "Не проводился")
                                needComeback = true;

                        }
                        if (!needComeback)
                        {
                            SetStatusComplete();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Групповое создание свидетельств
        /// </summary>
        protected void AddManyCertificate()
        {
            // Processes every machine of the statement at once. Each found car is sorted into one
            // bucket, the user confirms skipping the problem buckets, and one group form opens
            // with the eligible cars. Any No answer cancels the whole command.
            PersonView person = null;
            if ((person = GetPersonId()) == null)
            {
                return;
            }
            Current.SelectedPersonInPersonDataForm = null;
            string notFindGrz = "";
            string notDeleteGrz = "";
            string findGrzActionActionNew = "";
            string findGrzInStealing = "";
            string findGrzOtherPerson = "";
            // notArhiveCars holds every car found, despite its name. notArhiveCarsActionNew holds
            // cars that already have an operation, UnderwentCars stolen ones, ArhiveCars archived
            // ones, notArhiveCarsActionNew2 owner-data mismatches that are blocked, and
            // notArhiveCarsActionNew3 the eligible cars.
            List<CarView> notArhiveCars = new List<CarView>();
            List<CarView> ArhiveCars = new List<CarView>();
            List<CarView> notArhiveCarsActionNew = new List<CarView>();
            List<CarView> notArhiveCarsActionNew2 = new List<CarView>();
            List<CarView> notArhiveCarsActionNew3 = new List<CarView>();
            List<CarView> UnderwentCars = new List<CarView>();
            foreach (var item in _ePGUCarCheckupStatementEditViewModel.Model.EPGUCheckupCar)
            {
                // Same eight-character Grz reformatting as the single-car commands. Unformatted or
                // odd Grz values are looked up as they are.
                string grz = item.Grz;
                if (grz != null && grz.IndexOf(" ") == -1)
                {
                    if (grz.Length == 8 || grz.Length == 8)
                    {
                        grz = grz.Substring(0, 4) + " " + grz.Substring(4, 2) + " " + grz.Substring(6);
                    }
                }
                CarView car = this.GetDAO<CarOperationDAO>().GetCarIdByGrzAndPersonNumberAllInspectorate(grz, person.Number.Value, null);
                if (car == null)
                {
                    // Each missing Grz is added with a trailing comma. For example two misses give
                    // "1234 AB 56,5678 CD 77," in the confirmation text.
                    notFindGrz = notFindGrz + grz + ",";
                }
                else
                    notArhiveCars.Add(car);
                if (car != null)
                {
                    // The stored CheckupResult is read again per machine, so a car whose operation
                    // was created elsewhere goes to notArhiveCarsActionNew instead of being
                    // processed twice.
                    if (GetDAO<EPGUCheckupCarViewDAO>().GetCheckupCar(item.Id).CheckupResult == "Не проводился")
                    {
                        // Stealing is checked before archive status, so a car that is both stolen
                        // and archived is counted only as stolen.
                        if (car.IsInStealing == true)
                        {
                            UnderwentCars.Add(car);
                            findGrzInStealing = findGrzInStealing + grz + ",";
                        }
                        else
                        {
                            if (car.IsArchive == true)
                            {
                                ArhiveCars.Add(car);
                                notDeleteGrz = notDeleteGrz + grz + ",";
                            }
                            else
                            {
                                // An owner-data mismatch makes a car eligible when the legal
                                // entity has OrganizationTypeChange set, or when region option 78
                                // is not "1". Otherwise the car is blocked. A matching owner is
                                // always eligible.
                                if (car.PersonName != person.Name || car.PersonAddress != person.Address)
                                {
                                    if (!_ePGUCarCheckupStatementEditViewModel.Model.IsPhysical)
                                    {
                                        if (GetDAO<JuridicalPersonDAO>().GetById(person.Id).OrganizationTypeChange)
                                        {
                                            notArhiveCarsActionNew3.Add(car);
                                        }
                                        else
                                        {
                                            if (GetDAO<RegionOptionDAO>().Get(78).ValueData == "1")
                                            {
                                                notArhiveCarsActionNew2.Add(car);
                                                findGrzOtherPerson = findGrzOtherPerson + grz + ",";
                                            }
                                            else
                                            {
                                                notArhiveCarsActionNew3.Add(car);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (GetDAO<RegionOptionDAO>().Get(78).ValueData == "1")
                                        {
                                            notArhiveCarsActionNew2.Add(car);
                                            findGrzOtherPerson = findGrzOtherPerson + grz + ",";
                                        }
                                        else
                                        {
                                            notArhiveCarsActionNew3.Add(car);
                                        }
                                    }
                                }

                                else
                                {
                                    notArhiveCarsActionNew3.Add(car);
                                }
                            }
                        }
                    }
                    else
                    {
                        notArhiveCarsActionNew.Add(car);
                        findGrzActionActionNew = findGrzActionActionNew + grz + ",";
                    }
                }
            }
            // No car was found for the person at all.
            if (notArhiveCars.Count == 0)
            {
                _view.ShowMessage("Ни одной из машин, указанных в заявлении, не найдено у данного лица. Проведение операции невозможно. ", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            // Only archived cars were found. Stolen, already-processed or blocked cars do not
            // count toward this test.
            if (notArhiveCars.Count == ArhiveCars.Count)
            {
                _view.ShowMessage("Все машины с гос. рег. знаками: " + notDeleteGrz + " были сняты с учета. Проведение операции невозможно. ", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            // Compares the number of cars found with the number of machines in the model. For
            // example, 3 found out of 4 asks whether to go on without the missing one.
            if (notArhiveCars.Count != _ePGUCarCheckupStatementEditViewModel.Model.EPGUCheckupCar.Count)
            {
                if (MdiManager.ShowMessage(string.Format("По реквизитам из заявления не были найдены машины с гос. рег. знаками: " + notFindGrz
                    + " провести создание операции технического осмотра без них?"), "Внимание!", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                {
                    return;
                }
            }
            if (ArhiveCars.Count != 0)
            {
                if (MdiManager.ShowMessage(string.Format("По реквизитам из заявления были найдены архивные машины с гос. рег. знаками: " + notDeleteGrz
                + " по которым не будет проведение операции. Провести создание операции технического осмотра без них?"), "Внимание!", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                {
                    return;
                }
            }
            if (notArhiveCarsActionNew.Count != 0)
            {
                if (MdiManager.ShowMessage(string.Format("В заявлении были найдены машины с гос. рег. знаками: " + findGrzActionActionNew
                + " по которым уже были созданы операции. Провести создание операции технического осмотра без них?"), "Внимание!", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                {
                    return;
                }
            }
            if (UnderwentCars.Count != 0)
            {
                if (MdiManager.ShowMessage(string.Format("В заявлении были найдены машины с гос. рег. знаками: " + findGrzInStealing
                + " которые находятся в угоне. Провести создание операции технического осмотра без них?"), "Внимание!", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                {
                    return;
                }
            }
            // Region option 78 is checked again here, but cars only reach notArhiveCarsActionNew2
            // when it was "1" during the loop.
            if (notArhiveCarsActionNew2.Count != 0 && GetDAO<RegionOptionDAO>().Get(78).ValueData == "1")
            {
                if (MdiManager.ShowMessage(string.Format("Данное лицо в новой версии имеет отличное ФИО/Наименование/Адрес от той версии, в которой была зарегистрированы машины с гос. рег. знаками: " + findGrzOtherPerson
                + " провести создание операции технического осмотра без них?"), "Внимание!", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                {
                    return;
                }
            }
            // After all confirmations, only notArhiveCarsActionNew3 goes to the form. If it is
            // empty, nothing is created.
            if (notArhiveCarsActionNew3.Count == 0)
            {
                _view.ShowMessage("Не осталось машин для проведения ТО. Проведение операции невозможно. ", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }
            //Проверка стоит ли машина на розыске
            if (CheckGuardControlByPerson(person.Id))
            {
                return;
            }
            // Unlike the single-car commands, there is no duplicate-payment question here. A
            // document is offered whenever type, sum and date are present, and the person is read
            // through GetByIdFromPersonCommon.
            if (CheckPersonViolations(person.Id))
            {
                if (_ePGUCarCheckupStatementEditViewModel.Model.PaymentType.HasValue && _ePGUCarCheckupStatementEditViewModel.Model.PaymentSum != null)
                {
                    if (_ePGUCarCheckupStatementEditViewModel.Model.PaymentDate.HasValue)
                    {
                        AllPersonView aperson = new AllPersonView();
                        PersonView personView = GetDAO<PersonViewDAO>().GetByIdFromPersonCommon(person.Id);
                        aperson.Id = personView.Id;
                        aperson.FullName = personView.Name;
                        aperson.Address = personView.Address;
                        aperson.Number = personView.Number.Value;

                        new PaymentDocumentEditWinForm().Execute(ExecuteType.Add, null, null,
                            aperson,
                            TypePaymentDocument.StateDuty,
                            _ePGUCarCheckupStatementEditViewModel.Model.PaymentType,
                            _ePGUCarCheckupStatementEditViewModel.Model.PaymentSum,
                            _ePGUCarCheckupStatementEditViewModel.Model.PaymentDate,
                            _ePGUCarCheckupStatementEditViewModel.Model.PaymentNumber);
                    }
                }
                // The group form takes the owner of the first eligible car as the person for every
                // car in the list.
                _openCheckupOnGroupCarDataWinFormDelegate().Execute(
                        Platform.Core.Data.Enum.ExecuteType.Add,
                        null,
                        item =>
                        {
                        },
                        PlatformOperationTypeConsts.CheckupOperation,
                        notArhiveCarsActionNew3.First().Person_Id.Value,
                        notArhiveCarsActionNew3,
                        _ePGUCarCheckupStatementEditViewModel.Model.PguId
                    );

                // Same refresh and automatic completion check as the single-car commands.
                RefreshCollection();
                //проверим все ли машины обработаны чтобы дать статус - Оказание услуги завершено
                if (_ePGUCarCheckupStatementEditViewModel != null && _ePGUCarCheckupStatementEditViewModel.Model != null)
                {
                    if (_ePGUCarCheckupStatementEditViewModel.Model.NotFromPortal == true && Current.RegionCode == 76)
                    {
                        bool needComeback = false;
                        foreach (EPGUCheckupCarView item in DataCollection)
                        {
                            if (item.CheckupResult == "Не проводился")
                                needComeback = true;

                        }
                        if (!needComeback)
                        {
                            SetStatusComplete();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Returns true (go on) unless fine checking is enabled, unpaid violations are listed and
        /// the user answers No. It uses its own short-lived unit of work, separate from the view
        /// model's context.
        /// </summary>
        private bool CheckPersonViolations(long _person_Id)
        {
            if (ClientOptionManager.CheckFine)
            {
                using (var uow = new UnitOfWork(false))
                {
                    AdministrativeViolationDAO avDAO = new AdministrativeViolationDAO(uow);

                    string allUnpaidViolationsStr = avDAO.CheckPersonViolations(_person_Id);

                    if (!string.IsNullOrEmpty(allUnpaidViolationsStr) && _view.ShowMessage((allUnpaidViolationsStr + Environment.NewLine + "Продолжить?"),
                        MessageBoxButton.YesNo, MessageBoxImage.Exclamation) == MessageBoxResult.No)
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Records a new status for the statement. It finds the service type from the statement's
        /// ServiceCode and the current region, takes the status type found with the number 5, and
        /// saves a status stamped with the current inspector, the PguId and the local time, in its
        /// own unit of work.
        /// </summary>
        public void SetStatusComplete()
        {
            using (var uow = new UnitOfWork(false))
            {
                var statementStatusType = new EPGUStatementStatusTypeDAO(uow).GetOneByServiceTypeAfterNumber(new EPGUServiceTypeDAO(uow).GetByServiceCode(_ePGUCarCheckupStatementEditViewModel.Model.ServiceCode, Current.RegionCode).Id, 5);
                EPGUStatementStatus completeStatus = new EPGUStatementStatus();
                completeStatus.Inspector = Current.Inspector_Id;
                completeStatus.Object_Id = _ePGUCarCheckupStatementEditViewModel.Model.PguId;
                completeStatus.StatusChangeDate = DateTime.Now;
                completeStatus.StatusCode = statementStatusType.Id;
                new EPGUStatementStatusDAO(uow).Add(completeStatus);
                uow.SaveChanges();
            }                
        }
        /// <summary>
        /// Gathers candidate persons from the statement's data and lets the user pick one in
        /// FoundPersonWinForm. Returns the pick, or null if none was made. When a person is picked
        /// and the selected row belongs to a saved statement, that statement's GIS GMP payment is
        /// linked to the person.
        /// </summary>
        public PersonView GetPersonId()
        {
            List<PersonView> persons = new List<PersonView>();
            List<PersonView> personsByIdentityDocument = null;
            if (_ePGUCarCheckupStatementEditViewModel.Model.IsPhysical)
            {
                // A physical person is searched by first name, surname and birth date in the
                // current inspectorate. The INN is added as a criterion only for the IP person
                // group, and a null INN is passed otherwise.
                persons = GetDAO<PersonViewDAO>().GetPersonByFIOAndBirthdate(_ePGUCarCheckupStatementEditViewModel.Model.PhysicalFirstname, _ePGUCarCheckupStatementEditViewModel.Model.PhysicalSurname,
                    _ePGUCarCheckupStatementEditViewModel.Model.PhysicalBirthDate, _ePGUCarCheckupStatementEditViewModel.Model.PhysicalPersonGroup == PhysicalPersonTypeConsts.IP ? _ePGUCarCheckupStatementEditViewModel.Model.PhysicalInn : null, Current.Inspectorate_Id);
                // The search widens to all inspectorates only when the local search found nobody.
                if (persons.Count == 0)
                {
                    persons = GetDAO<PersonViewDAO>().GetPersonByFIOAndBirthdateAllInspectorates(_ePGUCarCheckupStatementEditViewModel.Model.PhysicalFirstname, _ePGUCarCheckupStatementEditViewModel.Model.PhysicalSurname,
                        _ePGUCarCheckupStatementEditViewModel.Model.PhysicalBirthDate, _ePGUCarCheckupStatementEditViewModel.Model.PhysicalPersonGroup == PhysicalPersonTypeConsts.IP ? _ePGUCarCheckupStatementEditViewModel.Model.PhysicalInn : null);
                }
                // The identity-document search runs only when both the document type and the
                // number are present.
                if (_ePGUCarCheckupStatementEditViewModel.Model.PhysicalIdentityDocumentType != null && _ePGUCarCheckupStatementEditViewModel.Model.PhysicalIdentityDocumentNumber != null)
                {
                    personsByIdentityDocument = GetDAO<PersonViewDAO>().GetPersonByIdentityDocument(_ePGUCarCheckupStatementEditViewModel.Model.PhysicalIdentityDocumentType.Value, _ePGUCarCheckupStatementEditViewModel.Model.PhysicalIdentityDocumentNumber, Current.Inspectorate_Id);
                    // The identity-document search goes to all inspectorates only when neither
                    // local search found anyone.
                    if (personsByIdentityDocument.Count == 0 && persons.Count == 0)
                    {
                        personsByIdentityDocument = GetDAO<PersonViewDAO>().GetPersonByIdentityDocumentAllInspectorates(_ePGUCarCheckupStatementEditViewModel.Model.PhysicalIdentityDocumentType.Value, _ePGUCarCheckupStatementEditViewModel.Model.PhysicalIdentityDocumentNumber);
                    }
                }
                if (personsByIdentityDocument != null)
                {
                    foreach (PersonView person in personsByIdentityDocument)
                    {
                        // The document matches are merged into the name matches, skipping Ids
                        // already listed. For example, name matches {5, 8} and document matches
                        // {8, 11} give {5, 8, 11}.
                        if (persons.Count(x => x.Id == person.Id) == 0)
                        {
                            persons.Add(person);
                        }
                    }
                }
            }
            else
            {
                // A legal entity is searched by JuridicalInn, first locally and then in all
                // inspectorates if nothing is found.
                persons = GetDAO<PersonViewDAO>().GetPersonByINN(_ePGUCarCheckupStatementEditViewModel.Model.JuridicalInn, Current.Inspectorate_Id);
                if (persons.Count == 0)
                {
                    persons = GetDAO<PersonViewDAO>().GetPersonByINNAllInspectorates(_ePGUCarCheckupStatementEditViewModel.Model.JuridicalInn);
                }
            }
            PersonView createdPW = null;
            FoundPersonWinForm form = new FoundPersonWinForm(persons, _ePGUCarCheckupStatementEditViewModel.Model.PguId,_ePGUCarCheckupStatementEditViewModel.Model,false);
            // The form hands the chosen person back through this callback. createdPW stays null if
            // the dialog closes without a selection.
            form.GetPersonViewMethod = new FoundPersonWinForm.GetPersonView(delegate()
            {
                createdPW = form.PersonView;
            });
            form.ShowDialog();
            if (createdPW != null)
            {
                if (this.SelectedItem != null && this.SelectedItem.EPGUCarCheckupStatement_Id.HasValue)
                {
                    // Gets the PguId by loading the statement saved for the selected row. It is
                    // not taken from the parent model.
                    this.GetDAO<GISGMPPaymentDAO>().SetPersonId(createdPW.Id, this.GetDAO<EPGUCarCheckupStatementDAO>().GetById(this.SelectedItem.EPGUCarCheckupStatement_Id.Value).PguId);
                }
            }
            return createdPW;
        }
        /// <summary>
        /// Opens the single-machine edit form on the parent's view model. Any change made there
        /// lands in the parent's collection, and the rebuild shows it.
        /// </summary>
        protected override void Add()
        {
            _baseview.EPGUCheckupCarEditWinForm.Execute(ExecuteType.Add, null, null, _ePGUCarCheckupStatementEditViewModel);
            RefreshCollection();
        }
        /// <summary>
        /// GetByView turns the selected row back into a model object before it goes to the edit
        /// form.
        /// </summary>
        protected override void Edit()
        {
            _baseview.EPGUCheckupCarEditWinForm.Execute(ExecuteType.Edit, GetByView(this.SelectedItem), null, _ePGUCarCheckupStatementEditViewModel);
            RefreshCollection();
        }
        protected override void Show()
        {
            _baseview.EPGUCheckupCarEditWinForm.Execute(ExecuteType.Show, GetByView(this.SelectedItem), null, _ePGUCarCheckupStatementEditViewModel);
            RefreshCollection();
        }
        /// <summary>
        /// The only editing command gated by UserHasRights("IN"). It opens the search for the
        /// person's registered machines.
        /// </summary>
        private MyParentCommand AddExistingCommand
        {
            get
            {
                return new MyParentCommand(
                    MyParentCommandType.Normal,
                    delegate()
                    {
                        AddExisting();
                    }
                    ,UserHasRights("IN"))
                {
                    Caption = "Добавить существующее ТС"
                };
            }

        }
        /// <summary>
        /// Добавление машины из существующих ТС
        /// </summary>
        protected void AddExisting()
        {
            // Needs first name and surname for a physical person, or JuridicalInn for a legal
            // entity. Otherwise only a message is shown.
            if ((_ePGUCarCheckupStatementEditViewModel.Model.IsPhysical == true && !string.IsNullOrEmpty(_ePGUCarCheckupStatementEditViewModel.Model.PhysicalFirstname) && !string.IsNullOrEmpty(_ePGUCarCheckupStatementEditViewModel.Model.PhysicalSurname))
                || (_ePGUCarCheckupStatementEditViewModel.Model.IsPhysical == false && !string.IsNullOrEmpty(_ePGUCarCheckupStatementEditViewModel.Model.JuridicalInn)))
            {
                List<PersonView> persons = new List<PersonView>();
                List<PersonView> personsByIdentityDocument = null;
                // The person search mirrors GetPersonId: local first, then all inspectorates,
                // merged with identity-document matches without duplicate Ids.
                if (_ePGUCarCheckupStatementEditViewModel.Model.IsPhysical)
                {
                    persons = GetDAO<PersonViewDAO>().GetPersonByFIOAndBirthdate(_ePGUCarCheckupStatementEditViewModel.Model.PhysicalFirstname, _ePGUCarCheckupStatementEditViewModel.Model.PhysicalSurname,
                    _ePGUCarCheckupStatementEditViewModel.Model.PhysicalBirthDate, _ePGUCarCheckupStatementEditViewModel.Model.PhysicalPersonGroup == PhysicalPersonTypeConsts.IP ? _ePGUCarCheckupStatementEditViewModel.Model.PhysicalInn : null, Current.Inspectorate_Id);

                    if (persons.Count == 0)
                    {
                        persons = GetDAO<PersonViewDAO>().GetPersonByFIOAndBirthdateAllInspectorates(_ePGUCarCheckupStatementEditViewModel.Model.PhysicalFirstname, _ePGUCarCheckupStatementEditViewModel.Model.PhysicalSurname,
                        _ePGUCarCheckupStatementEditViewModel.Model.PhysicalBirthDate, _ePGUCarCheckupStatementEditViewModel.Model.PhysicalPersonGroup == PhysicalPersonTypeConsts.IP ? _ePGUCarCheckupStatementEditViewModel.Model.PhysicalInn : null);
                    }
                    if (_ePGUCarCheckupStatementEditViewModel.Model.PhysicalIdentityDocumentType != null && _ePGUCarCheckupStatementEditViewModel.Model.PhysicalIdentityDocumentNumber != null)
                    {
                        personsByIdentityDocument = GetDAO<PersonViewDAO>().GetPersonByIdentityDocument(_ePGUCarCheckupStatementEditViewModel.Model.PhysicalIdentityDocumentType.Value, _ePGUCarCheckupStatementEditViewModel.Model.PhysicalIdentityDocumentNumber, Current.Inspectorate_Id);
                        if (personsByIdentityDocument.Count == 0 && persons.Count == 0)
                        {
                            personsByIdentityDocument = GetDAO<PersonViewDAO>().GetPersonByIdentityDocumentAllInspectorates(_ePGUCarCheckupStatementEditViewModel.Model.PhysicalIdentityDocumentType.Value, _ePGUCarCheckupStatementEditViewModel.Model.PhysicalIdentityDocumentNumber);
                        }
                    }
                    if (personsByIdentityDocument != null)
                    {
                        foreach (PersonView person in personsByIdentityDocument)
                        {
                            if (persons.Count(x => x.Id == person.Id) == 0)
                            {
                                persons.Add(person);
                            }
                        }
                    }
                }
                else
                {
                    persons = GetDAO<PersonViewDAO>().GetPersonByINN(_ePGUCarCheckupStatementEditViewModel.Model.JuridicalInn, Current.Inspectorate_Id);
                    if (persons.Count == 0)
                    {
                        persons = GetDAO<PersonViewDAO>().GetPersonByINNAllInspectorates(_ePGUCarCheckupStatementEditViewModel.Model.JuridicalInn);
                    }
                }
                List<CarView> selectedCars = null;
                // The form receives the current machine collection together with the candidate
                // persons, and returns the chosen registry cars through the callback below.
                FoundCheckupPersonCarWinForm form = new FoundCheckupPersonCarWinForm
                    (
                        persons,
                        _ePGUCarCheckupStatementEditViewModel.Model.PguId, 
                        _ePGUCarCheckupStatementEditViewModel.Model,
                        _ePGUCarCheckupStatementEditViewModel.EPGUCheckupCarCollection
                    );
                form.GetCarViewMethod = new FoundCheckupPersonCarWinForm.GetCarView(delegate()
                {
                    selectedCars = form.SelectedCars;
                });
                form.ShowDialog();

                // A null list means the dialog set nothing, and an empty list means nothing was
                // chosen. Both leave the statement unchanged.
                if (selectedCars == null || selectedCars.Count == 0)
                {
                    return;
                }
                foreach (CarView item in selectedCars)
                {
                    // DocIndex is taken from the collection's size at each step, and the car is
                    // added within the same iteration, so new machines get consecutive indexes.
                    // For example, with 3 existing machines, two selected cars get 4 and 5.
                    EPGUCheckupCar newCar = new EPGUCheckupCar
                    {
                        CarName = item.CarName,
                        DocIndex = _ePGUCarCheckupStatementEditViewModel.EPGUCheckupCarCollection.Count + 1,
                        Grz = item.IssuedGrz,
                        Mark = item.Mark,
                        IssueYear = item.IssueYear == null ? null : item.IssueYear.ToString(),
                        VIN = item.VIN == null ? null : item.VIN.ToString(),
                        EngineNumber = item.EngineNumber == null ? null : item.EngineNumber.ToString(),
                        TransmissionNumber = item.TransmissionNumber == null ? null : item.TransmissionNumber.ToString(),
                        MainAxleNumber = item.MainAxleNumber == null ? null : item.MainAxleNumber.ToString(),
                        OtherAxleNumbers = item.OtherAxleNumbers == null ? null : item.OtherAxleNumbers.ToString(),
                        WorkNumber = item.WorkNumber == null ? null : item.WorkNumber.ToString(),
                    };
                    // Psm data is copied only when both serie and number exist. The issuing body
                    // is taken from the car's Inspectorate.
                    if (!string.IsNullOrEmpty(item.PsmSerie) && item.PsmNumber != null)
                    {
                        newCar.PsmIssued = item.Inspectorate;
                        newCar.PsmIssueDate = item.PsmIssueDate;
                        newCar.PsmNumber = item.PsmNumber.ToString();
                        newCar.PsmSerie = item.PsmSerie;
                    }
                    // Svr data follows the same rule as Psm: both serie and number must exist, and
                    // the issuer is the car's Inspectorate.
                    if (!string.IsNullOrEmpty(item.SvrSerie) && item.SvrNumber != null)
                    {
                        newCar.SvrIssued = item.Inspectorate;
                        newCar.SvrIssueDate = item.SvrIssueDate;
                        newCar.SvrNumber = item.SvrNumber.ToString();
                        newCar.SvrSerie = item.SvrSerie;
                    }
                    // The combined Osago text is split at its first space. For example "XXX
                    // 0123456789" gives serie "XXX" and number "0123456789". Text without a space
                    // gives an empty serie and an empty number.
                    if (!string.IsNullOrEmpty(item.Osago) && item.Osago != null)
                    {
                        newCar.OsagoInsuranceCompany = item.InsuranceCompanyName;
                        newCar.OsagoStartDate = item.OsagoStartDate;
                        newCar.OsagoEndDate = item.OsagoEndDate;
                        string serie = "";
                        string number = "";
                        if (item.Osago.IndexOf(" ") != -1)
                        {
                            serie = item.Osago.Substring(0, item.Osago.IndexOf(" "));
                            number = item.Osago.Substring(item.Osago.IndexOf(" ") + 1);
                        }
                        newCar.OsagoSerie = serie;
                        newCar.OsagoNumber = number;
                    }
                    ImageControlViewModel imageCarPsm = null;
                    ImageControlViewModel imageCarSvr = null;
                    ImageControlViewModel imageCarOsago = null;
                    ImageControlViewModel imageMedicalCertificate = null;
                    ImageControlViewModel imageDecisionOnPuttingIntoProduction = null;

                    // Each photocopy model is keyed by the negated DocIndex, so machine 4 owns
                    // object id -4. Delete finds and renumbers the models by that key. Without the
                    // photocopy option, placeholder models are built instead.
                    if (ClientOptionManager.UsePhotocopy)
                    {
                        imageCarPsm = new ImageControlViewModel("EPGUCarCheckupStatement" + EPGUPhotocopyTypeConsts.Psm, Convert.ToInt64(-newCar.DocIndex), IsReadOnly, null);
                    }
                    else
                    {
                        imageCarPsm = new ImageControlViewModel(true);
                    }
                    if (ClientOptionManager.UsePhotocopy)
                    {
                        imageCarSvr = new ImageControlViewModel("EPGUCarCheckupStatement" + EPGUPhotocopyTypeConsts.Svr, Convert.ToInt64(-newCar.DocIndex), IsReadOnly, null);
                    }
                    else
                    {
                        imageCarSvr = new ImageControlViewModel(true);
                    }
                    if (ClientOptionManager.UsePhotocopy)
                    {
                        imageCarOsago = new ImageControlViewModel("EPGUCarCheckupStatement" + EPGUPhotocopyTypeConsts.Osago, Convert.ToInt64(-newCar.DocIndex), IsReadOnly, null);
                    }
                    else
                    {
                        imageCarOsago = new ImageControlViewModel(true);
                    }
                    if (ClientOptionManager.UsePhotocopy)
                    {
                        imageMedicalCertificate = new ImageControlViewModel("EPGUCarCheckupStatement" + EPGUPhotocopyTypeConsts.Medical, Convert.ToInt64(-newCar.DocIndex), IsReadOnly, null);
                    }
                    else
                    {
                        imageMedicalCertificate = new ImageControlViewModel(true);
                    }
                    if (ClientOptionManager.UsePhotocopy)
                    {
                        imageDecisionOnPuttingIntoProduction = new ImageControlViewModel("EPGUCarCheckupStatement" + EPGUPhotocopyTypeConsts.DecisionOnPuttingIntoProduction, Convert.ToInt64(-newCar.DocIndex), IsReadOnly, null);
                    }
                    else
                    {
                        imageDecisionOnPuttingIntoProduction = new ImageControlViewModel(true);
                    }
                    imageCarPsm.IsEPGU = true;
                    imageCarSvr.IsEPGU = true;
                    imageCarOsago.IsEPGU = true;
                    imageMedicalCertificate.IsEPGU = true;
                    imageDecisionOnPuttingIntoProduction.IsEPGU = true;
                    // The car and its five photocopy models go into the parent's collections. The
                    // grid is rebuilt after each car.
                    _ePGUCarCheckupStatementEditViewModel.EPGUCheckupCarCollection.Add(newCar);
                    _ePGUCarCheckupStatementEditViewModel.ImageControlViewModelCollection.Add(imageCarPsm);
                    _ePGUCarCheckupStatementEditViewModel.ImageControlViewModelCollection.Add(imageCarSvr);
                    _ePGUCarCheckupStatementEditViewModel.ImageControlViewModelCollection.Add(imageCarOsago);
                    _ePGUCarCheckupStatementEditViewModel.ImageControlViewModelCollection.Add(imageMedicalCertificate);
                    _ePGUCarCheckupStatementEditViewModel.ImageControlViewModelCollection.Add(imageDecisionOnPuttingIntoProduction);
                    RefreshCollection(null);
                }
            }
            else
            {
                _view.ShowMessage("Заполнены не все необходимые реквизиты заявления.", MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
        }
        /// <summary>
        /// Removes the selected machine from the parent's in-memory state and closes the gap in
        /// DocIndex. Its photocopies are queued for deletion, a machine that was loaded from the
        /// database is queued in DeletedCheckupCars, and the image keys of later machines move
        /// along with their indexes.
        /// </summary>
        protected override void Delete()
        {
            // The images are moved to ListImagesToDeleteEPGU before their models are dropped, so
            // they can still be deleted when the statement is saved.
            foreach (ImageControlViewModel item in _ePGUCarCheckupStatementEditViewModel.ImageControlViewModelCollection.Where(x => x.CurrentObjectId == Convert.ToInt64(-this.SelectedItem.DocIndex)))
            {
                item.ListImagesToDeleteEPGU.AddRange(item.ImagesEPGU);
                item.ImagesEPGU.Clear();
            }
            // Only machines present in InputCheckupCars are queued for deletion. New ones need no
            // database delete.
            if (_ePGUCarCheckupStatementEditViewModel.InputCheckupCars.Any(x => x.Id == this.SelectedItem.Id))
            {
                _ePGUCarCheckupStatementEditViewModel.DeletedCheckupCars.Add(GetByView((this.SelectedItem)));
            }
            // The selected machine's image models are removed before the shift below. Otherwise
            // the next machine's models would take over its key and be removed too.
            _ePGUCarCheckupStatementEditViewModel.ImageControlViewModelCollection.RemoveAll(x => x.CurrentObjectId == Convert.ToInt64(-this.SelectedItem.DocIndex));
            // Single throws unless exactly one machine has this DocIndex, so DocIndex must stay
            // unique within the collection.
            _ePGUCarCheckupStatementEditViewModel.EPGUCheckupCarCollection.Remove(_ePGUCarCheckupStatementEditViewModel.EPGUCheckupCarCollection.Single(x => x.DocIndex == this.SelectedItem.DocIndex));
            // Image keys of later machines are negative and smaller, so they are moved one step
            // toward zero. For example, deleting DocIndex 2 of 4 changes keys -3 and -4 to -2 and
            // -3.
            foreach (ImageControlViewModel item in _ePGUCarCheckupStatementEditViewModel.ImageControlViewModelCollection.Where(x => x.CurrentObjectId < Convert.ToInt64(-this.SelectedItem.DocIndex)))
            {
                item.CurrentObjectId++;
            }
            // Later machines move down by one to close the gap. In the same example, DocIndex 3
            // and 4 become 2 and 3, which keeps them matched to their shifted image keys.
            foreach (EPGUCheckupCar updateItem in _ePGUCarCheckupStatementEditViewModel.EPGUCheckupCarCollection.Where(x => (long?)x.DocIndex > Convert.ToInt64(this.SelectedItem.DocIndex)))
            {
                updateItem.DocIndex--;
            }
            RefreshCollection();
        }
        /// <summary>
        /// Turns a grid row back into an entity and links it to the parent's Model. Display-only
        /// fields such as CheckupResult and the joined serie-number strings are not carried over.
        /// </summary>
        public EPGUCheckupCar GetByView(EPGUCheckupCarView car)
        {
            EPGUCheckupCar model = new EPGUCheckupCar
            {
                CarName = car.CarName,
                DocIndex = car.DocIndex,
                EPGUCarCheckupStatement_Id = car.EPGUCarCheckupStatement_Id,
                EPGUCarCheckupStatement = _ePGUCarCheckupStatementEditViewModel.Model,
                Grz = car.Grz
            };
            model.Id = car.Id;
            model.Mark = car.Mark;
            model.MedicalCertificateIssued = car.MedicalCertificateIssued;
            model.MedicalCertificateIssueDate = car.MedicalCertificateIssueDate;
            model.MedicalCertificateNumber = car.MedicalCertificateNumber;
            model.OsagoEndDate = car.OsagoEndDate;
            model.OsagoInsuranceCompany = car.OsagoInsuranceCompany;
            model.OsagoNumber = car.OsagoNumber;
            model.OsagoSerie = car.OsagoSerie;
            model.OsagoStartDate = car.OsagoStartDate;
            model.PaymentDate = car.PaymentDate;
            model.PaymentNumber = car.PaymentNumber;
            model.PaymentSum = car.PaymentSum;
            model.PaymentType = car.PaymentType;
            model.PsmIssued = car.PsmIssued;
            model.PsmIssueDate = car.PsmIssueDate;
            model.PsmNumber = car.PsmNumber;
            model.PsmSerie = car.PsmSerie;
            model.SvrIssued = car.SvrIssued;
            model.SvrIssueDate = car.SvrIssueDate;
            model.SvrNumber = car.SvrNumber;
            model.SvrSerie = car.SvrSerie;
            model.IssueYear = car.IssueYear;
            model.VIN = car.VIN;
            model.TransmissionNumber = car.TransmissionNumber;
            model.EngineNumber = car.EngineNumber;
            model.MainAxleNumber = car.MainAxleNumber;
            model.OtherAxleNumbers = car.OtherAxleNumbers;
            model.WorkNumber = car.WorkNumber;
            model.OriginFactory = car.OriginFactory;
            model.Color = car.Color;
            // EngineModel is not part of the view row, so it is taken from the in-memory machine
            // with the same DocIndex, or left null when there is none.
            model.EngineModel = _ePGUCarCheckupStatementEditViewModel.EPGUCheckupCarCollection.FirstOrDefault(x => x.DocIndex == car.DocIndex)?.EngineModel;
            model.GrzFromOperation = car.GrzFromOperation;
            return model;
        }
    }
}
