/*
 * Builds the toolbar and button handlers for a grid of statement rows that either arrive from the
 * portal or are entered by hand, and loads those rows from the inherited Client for a date range.
 * Each button is a command property whose handler reads the grid's SelectedItem and checks its
 * status, origin flag and region. It then opens another form, either through one of the five
 * delegates given to the constructor or through the view's own forms. Convert is the main path: it
 * finds the owner, may create a payment document, opens the registration or deregistration
 * operation form, links payments to the owner and may offer a status change. ChangeStatus and
 * InspectorateChange share the public FakeSelectedItem field, which they fill from SelectedItem
 * unless a caller has set IsFromStatementDataViewModel. Every reload goes through Refresh, which
 * does nothing unless the constructor received isNotFromRegister as true.
 */
using Consts = IS.GTNExpert.Core.Data.Consts.ReportType;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using IS.GTNExpert.BLL.Attraction;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.BLL.GISGMP;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.DAL.Attraction;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.DAL.Payment;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.TabPages;
using IS.GTNExpert.UI.EPGU.Helpers;
using IS.GTNExpert.UI.EPGU.UI.WinForms;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.EPGU.WinForms;
using IS.GTNExpert.UI.Payment.WinForms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using IS.GTNExpert.UI.Common.ViewModels.CommonReport;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.Core.Data.EPGUBlank;
using IS.GTNExpert.DAL.TableCatalog;
using IS.GTNExpert.UI.EPGU.Helpers.TableCatalog;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.BLL.NSI;
using IS.GTNExpert.UI.EPGU.UI.WinForms.Filter;
using IS.GTNExpert.UI.EPGU.ViewModels.Filter;
using IS.GTNExpert.DAL.Reminder;
using IS.GTNExpert.Core.Data.Domain.Control;
using IS.GTNExpert.DAL.AdministrativeViolation;
using IS.GTNExpert.DAL.Operation;
using IS.Core.Data;

using System.IO;
using IS.GTNExpert.UI.EPGU.Helpers.EPGUAdminViolation;
using IS.GTNExpert.BLL.Common;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// SelectedItem, Client, DataCollection, _view, _context, GetDAO, UserHasRights and the Edit,
    /// Delete, Show and Refresh commands are not declared in this class, so they are inherited from
    /// AbstractDataViewModel and its generic arguments.
    /// </summary>
    public class EPGUAttractionStatementDataViewModel : AbstractDataViewModel<EPGUAttractionStatementView, EPGUAttractionStatement,
        EPGUAttractionStatementViewDAO, IEPGUAttractionStatementDataView>
    {
        /// <summary>
        /// Each delegate returns a form object, and each call site casts it to the IExecutableForm
        /// or IExecutableDataForm type it needs, so a delegate that returns a form for another type
        /// fails at that cast.
        /// </summary>
        private Platform.Common.Delegates.OpenAttractionRegistrationFormDelegate _openAttractionRegistrationFormDelegate;
        private Platform.Common.Delegates.OpenAttractionDeregistrationFormDelegate _openAttractionDeregistrationFormDelegate;
        private Platform.Common.Delegates.OpenGISGMPChargeFormDelegate _openGISGMPChargeFormDelegate;
        private Platform.Common.Delegates.OpenAttractionRegisterDataWinFormDelegate _openAttractionRegisterDataWinFormDelegate;
        private Platform.Common.Delegates.OpenAttractionDeregistrationOperationDataWinFormDelegate _openAttractionDeregistrationOperationDataWinFormDelegate;
        /// <summary>
        /// Statement business logic that Convert, AttachOperation and ChangeStatus use for their
        /// status checks. It is only assigned at the end of the constructor.
        /// </summary>
        private EPGUStatementViewBLL epguStatementBLL;
        /// <summary>
        /// Backing field for CloneStatementCommand, so that the instance on the toolbar is the same
        /// one CreateToolBar later disables.
        /// </summary>
        private MyParentCommand _cloneStatementCommand;

        /// <summary>
        /// The five delegates are stored for later button handlers. isNotFromRegister decides
        /// whether this instance loads rows at all, both here and in every later Refresh.
        /// </summary>
        public EPGUAttractionStatementDataViewModel(IEPGUAttractionStatementDataView view, Platform.Common.Delegates.OpenAttractionRegistrationFormDelegate del, 
            Platform.Common.Delegates.OpenAttractionDeregistrationFormDelegate derdel, Platform.Common.Delegates.OpenGISGMPChargeFormDelegate gisdel, 
            Platform.Common.Delegates.OpenAttractionRegisterDataWinFormDelegate attrr, Platform.Common.Delegates.OpenAttractionDeregistrationOperationDataWinFormDelegate attrd, bool isNotFromRegister)
            : base(view)
        {
            // Both group commands must exist before CreateToolBar runs, because it adds them to
            // the bar and fills their child lists. They live as long as the view model, and only
            // their children are rebuilt.
            ColorGroupCommand = new MyGroupCommand
            {
                Caption = "",
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/palette_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/palette_32.png")
            };

            AddGroupCommand = new MyGroupCommand
            {
                Caption = "",
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/add2_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/add2_16.png")
            };

            // CreateToolBar runs before the delegates and epguStatementBLL are assigned. It only
            // builds command objects, and their handlers read those fields only when a button is
            // pressed.
            CreateToolBar();

            _openAttractionRegistrationFormDelegate = del;
            _openAttractionDeregistrationFormDelegate = derdel;
            _openGISGMPChargeFormDelegate = gisdel;
            _openAttractionRegisterDataWinFormDelegate = attrr;
            _openAttractionDeregistrationOperationDataWinFormDelegate = attrd;
            // Set after CreateToolBar. Refresh reads this flag, so any reload has to come after
            // this line.
            _isNotFromRegister = isNotFromRegister;

            if (isNotFromRegister)
            {
                // The start is 1 January when the month is January, otherwise today's midnight
                // minus one month. The end is today at 23:59:59 and 59 ms, with 0 missed days. On
                // 15 March the range is 15 February 00:00 to 15 March 23:59:59, and on 20 January
                // it is 1 January to 20 January. On 31 March, AddMonths clamps the start to the
                // last day of February.
                CollectionHelper.Refresh(DataCollection,
                    Client.Get((DateTime.Now.Month <= 1 ? new DateTime(DateTime.Now.Year, 1, 1, 0, 0, 0, 0) : new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0, 0).AddMonths(-1)),
                        new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59, 59), 0M));
            }

            // Built with the inherited _context. It must be set before any handler that calls
            // CanChangeStatus, CheckCompleteStatus, CheckFailureStatus or CheckEndStatus on it.
            epguStatementBLL = new EPGUStatementViewBLL(Current.UserRights, _context);
        }

        #region Команды

        /// <summary>
        /// Assigned in the constructor, not here. CreateToolBar reuses these instances and only
        /// clears and refills their Commands.
        /// </summary>
        private MyGroupCommand ColorGroupCommand;
        private MyGroupCommand AddGroupCommand;

        /// <summary>
        /// Private auto-property holding the constructor flag. When it is false, Refresh and
        /// RefreshCollection leave DataCollection untouched.
        /// </summary>
        private bool _isNotFromRegister { get; set; }
        #region CreateToolBar

        /// <summary>
        /// Rebuilds the whole bar as one BarModel. It adds the add menu, the edit-type buttons, the
        /// view, print and status buttons, the optional payment buttons and a colour legend. It
        /// then applies the enable rules for the main inspectorate and for a fixed set of region
        /// codes.
        /// </summary>
        protected override void CreateToolBar()
        {
            // Clearing first lets this method run more than once without stacking duplicate bars.
            Bars.Clear();

            var barModel = new BarModel();

            Bars.Add(barModel);

            barModel.Commands.Add(AddGroupCommand);

            // The add group instance is reused between builds, so its old children are removed
            // before the service types are read again.
            AddGroupCommand.Commands.Clear();

            List<EPGUServiceType> groups = null;

            // A short-lived UnitOfWork is opened just for this read and is disposed before the
            // commands are built.
            using (var context = new UnitOfWork())
            {
                var serviceTypeDao = new EPGUServiceTypeDAO(context);
                // Service types of group 11 for the current region. Each type becomes one add-menu
                // entry for every applicant kind it allows.
                groups = serviceTypeDao.GetByGroupAndRegion(11, Current.RegionCode);
            }

            List<MyCommand> listPhysoch = new List<MyCommand>();
            List<MyCommand> listUrLica = new List<MyCommand>();

            // A type that allows both kinds yields a [ФЛ] entry and a [ЮЛ] entry, a type that
            // allows one kind yields one entry, and a type that allows neither yields nothing.
            // Each entry carries the type Id and IsPhysical, the same pair that AddStatement
            // takes.
            foreach (var group in groups)
            {
                if (group.IsPhysical && group.IsJuridical)
                {
                    listPhysoch.Add(new MyEPGUCommand(MyParentCommandType.Button, UserHasRights("IN"))
                    {
                        Caption = "[ФЛ] " + group.ShortDescription,
                        ServiceTypeId = group.Id,
                        IsPhysical = true
                    });

                    listUrLica.Add(new MyEPGUCommand(MyParentCommandType.Button, UserHasRights("IN"))
                    {
                        Caption = "[ЮЛ] " + group.ShortDescription,
                        ServiceTypeId = group.Id,
                        IsPhysical = false
                    });
                }
                else if (!group.IsPhysical && group.IsJuridical)
                {
                    listUrLica.Add(new MyEPGUCommand(MyParentCommandType.Button, UserHasRights("IN"))
                    {
                        Caption = "[ЮЛ] " + group.ShortDescription,
                        ServiceTypeId = group.Id,
                        IsPhysical = false
                    });
                }
                else if (group.IsPhysical && !group.IsJuridical)
                {
                    listPhysoch.Add(new MyEPGUCommand(MyParentCommandType.Button, UserHasRights("IN"))
                    {
                        Caption = "[ФЛ] " + group.ShortDescription,
                        ServiceTypeId = group.Id,
                        IsPhysical = true
                    });
                }
            }

            // All physical-person entries come before all juridical ones, whatever order the types
            // were returned in. With type A (both kinds) and type B (juridical only), the menu
            // reads [ФЛ] A, [ЮЛ] A, [ЮЛ] B.
            foreach (MyCommand fl in listPhysoch)
            {
                AddGroupCommand.Commands.Add(fl);
            }

            foreach (MyCommand fl in listUrLica)
            {
                AddGroupCommand.Commands.Add(fl);
            }
            // Clone, Edit and Delete appear only when at least one add entry exists. A region with
            // no service types in group 11 therefore gets no such buttons.
            if (AddGroupCommand.Commands.Count > 0)
            {
                barModel.Commands.Add(CloneStatementCommand);
                barModel.Commands.Add(EditCommand);
                barModel.Commands.Add(DeleteCommand);
            }

            // These buttons are added in every case. Whether each one is enabled depends on the
            // rights flag given when it was built.
            barModel.Commands.Add(ShowCommand);
            barModel.Commands.Add(ShowPersonCommand);
            barModel.Commands.Add(PrintCommand);
            barModel.Commands.Add(RefreshCommand);
            barModel.Commands.Add(ConvertOrShowCommand);
            barModel.Commands.Add(AttachOperationCommand);

            // The three payment buttons appear only when the region has an entry in
            // ListAllowPortal whose IsUsedPayment is True. Because of the && short-circuit, the
            // indexer is only read when ContainsKey has already succeeded.
            if (SMEVServiceLicense.AllowUseSMEV.ListAllowPortal.ContainsKey(Current.RegionCode) &&
                SMEVServiceLicense.AllowUseSMEV.ListAllowPortal[Current.RegionCode].IsUsedPayment == SMEVServiceLicense.AllowUseSMEV.IsUsedPayment.True)
            {
                barModel.Commands.Add(CreateChargeCommand);
                barModel.Commands.Add(ShowChargeCommand);
                barModel.Commands.Add(LoadPaymentsByChargeCommand);
            }

            barModel.Commands.Add(ChangeStatusCommand);
            barModel.Commands.Add(StatusHistoryCommand);
            barModel.Commands.Add(InspectorateChangeCommand);


            // A legend of label commands with no action, each pairing a colour with a caption. The
            // group is cleared and refilled on every build.
            barModel.Commands.Add(ColorGroupCommand);
            ColorGroupCommand.Commands.Clear();
            ColorGroupCommand.Commands.Add(RedCommand);
            ColorGroupCommand.Commands.Add(YellowCommand);
            ColorGroupCommand.Commands.Add(LightGreenColorCommand);
            ColorGroupCommand.Commands.Add(GrayCommand);

            //Текущая инспекция - для главной инспекции
            if (Current.IsMain)
            {
                // Disabling reaches the toolbar only because the instance changed here is the one
                // placed on the bar. CloneStatementCommand, ConvertOrShowCommand and
                // AttachOperationCommand cache theirs. A property that builds a new object on each
                // read, such as ShowChargeCommand, could not be disabled this way.
                AddGroupCommand.IsEnabled = false;
                EditCommand.IsEnabled = false;
                DeleteCommand.IsEnabled = false;
                CloneStatementCommand.IsEnabled = false;
                ConvertOrShowCommand.IsEnabled = false;
                AttachOperationCommand.IsEnabled = false;
            }
            //Для части регионов создание и изменение заявлений отключено
            if (Current.RegionCode == 50
                || Current.RegionCode == 56
                || Current.RegionCode == 2
                || Current.RegionCode == 63)
            {
                // For these four region codes, adding, editing, deleting and cloning are turned
                // off, while converting and attaching keep whatever state the main-inspectorate
                // rule left them in.
                AddGroupCommand.IsEnabled = false;
                EditCommand.IsEnabled = false;
                DeleteCommand.IsEnabled = false;
                CloneStatementCommand.IsEnabled = false;
            }
            // Called last, so that whatever reacts to it sees the finished bar with its enable
            // states already applied.
            OnToolbarCreated();
        }

        #endregion
        /// <summary>
        /// Returns a new command on every read. CreateToolBar reads it once per build, and only
        /// when payments are enabled for the region.
        /// </summary>
        private MyParentCommand ShowChargeCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Button, ShowCharge, UserHasRights("IN"))
                {
                    Caption = "Просмотреть начисления",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/money_show_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/money_show_32.png")
                };
            }
        }
        /// <summary>
        /// Does nothing when no row is selected.
        /// </summary>
        private void ShowCharge()
        {
            if (SelectedItem != null)
            {
                ShowCharge(SelectedItem);
            }
        }

        /// <summary>
        /// Просмотр начислений
        /// </summary>
        public void ShowCharge(EPGUAttractionStatementView SelectedItem)
        {
            // Charges are looked up by the statement's PguId. The order of checks matters: no
            // charges gives a warning even in region 35. Region 35 then hands off to its own
            // charge tool with false, and only other regions reach the count-based branches.
            var charges = GetDAO<GISGMPChargeViewDAO>().GetByPguId(SelectedItem.PguId);

            if (charges.Count == 0)
            {
                _view.ShowMessage("По данному заявлению отсутствуют начисления", MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            if (Current.RegionCode == 35)
            {
                new CreateGISGMPCharges35().Execute(SelectedItem, false);
                return;
            }

            // Exactly one charge opens the charge form in view mode, passing a view object whose
            // only set field is that charge's Id.
            if (charges.Count == 1)
            {
                ((IExecutableForm<GISGMPChargeView>)_openGISGMPChargeFormDelegate()).Execute(ExecuteType.View, new GISGMPChargeView { Id = charges.First().Id });
            }

            // Two or more charges are not opened here, and the user is sent to the charge register
            // instead.
            if (charges.Count > 1)
            {
                _view.ShowMessage("По данному заявлению создано несколько начислений, для их просмотра перейдите в реестр начислений ГИС ГМП", MessageBoxButton.OK,
                    MessageBoxImage.Warning);
                return;
            }
        }
        /// <summary>
        /// Opens the edit form in Create mode with the selected row as the extra argument, then
        /// reloads the current range using the view's dates and missed days.
        /// </summary>
        public void CloneStatement()
        {
            if (SelectedItem != null)
            {
                _view.EditForm.Execute(ExecuteType.Create, null, null, SelectedItem);
                Refresh(_view.beginDate, _view.endDate, _view.missedDays);
            }
        }
        private MyParentCommand CloneStatementCommand
        {
            get
            {
                // Created on first read and reused afterwards, unlike the uncached command
                // properties in this class.
                if (_cloneStatementCommand == null)
                {
                    _cloneStatementCommand = new MyParentCommand(MyParentCommandType.Button, CloneStatement, UserHasRights("IN"))
                    {
                        LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/document_exchange_32.png"),
                        SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/document_exchange_16.png"),
                        Caption = "Дублировать заявление"
                    };
                }
                return _cloneStatementCommand;
            }
        }
        /// <summary>
        /// Кнопка Печать
        /// </summary>
        protected MyCommand PrintCommand
        {
            get
            {
                // Each read builds a new captioned command through the override below.
                return CreatePrintCommand(Print, true);
            }
        }

        /// <summary>
        /// Both variants pass true as the second MyCommand argument, so printing does not depend on
        /// UserHasRights the way most buttons here do. withCaption only decides whether
        /// PrintCaption is set.
        /// </summary>
        protected override MyCommand CreatePrintCommand(System.Action action, bool withCaption)
        {
            if (withCaption)
            {
                return new MyCommand(action, true)
                {
                    Caption = PrintCaption,
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/printer_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/printer_16.png")
                };
            }

            return new MyCommand(action, true)
            {
                LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/printer_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/printer_16.png")
            };
        }


        private MyParentCommand RedCommand
        {
            get
            {
                // A legend entry of Label type with no action and a red colour. Each of the four
                // colour properties returns a new object on every read.
                return new MyParentCommand(MyParentCommandType.Label, null, System.Drawing.Color.Red)
                {
                    Caption = "- Просрочка",
                };
            }
        }

        private MyParentCommand YellowCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Label, null, System.Drawing.Color.Yellow)
                {
                    Caption = "- Предупреждение, что скоро наступит просрочка",
                };
            }
        }

        private MyParentCommand LightGreenColorCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Label, null, System.Drawing.Color.LightGreen)
                {
                    Caption = "- Обработка завершена",
                };
            }
        }

        private MyParentCommand GrayCommand
        {
            get
            {
                return new MyParentCommand(MyParentCommandType.Label, null, System.Drawing.Color.Gray)
                {
                    Caption = "- Отказ",
                };
            }
        }
        /// <summary>
        /// Обработчик нажатия на кнопку Печать
        /// </summary>
        protected void Print()
        {
            // Consts is the ReportType alias from the top of the file, and PortalReport is the
            // report type handed to the report form.
            new EPGUReportWinForm(Consts.PortalReport).Execute();
        }
        /// <summary>
        /// Кнопка показать данные о владельце
        /// </summary>
        private MyParentCommand ShowPersonCommand
        {
            get
            {
                // Enabled with a plain true, so no rights check applies to this button.
                return new MyParentCommand(MyParentCommandType.Button, ShowPerson, true)
                {
                    Caption = "Показать данные о владельце",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/worker_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/worker_16.png")
                };
            }
        }
        /// <summary>
        /// Обработчик нажатия на кнопку показать владельца
        /// </summary>
        private void ShowPerson()
        {
            // Does nothing unless a row is selected and its HasOperation is true. A null
            // HasOperation counts as false.
            if (SelectedItem != null)
            {
                if (SelectedItem.HasOperation == true)
                {
                    // The owner is found through the operation created from this statement's
                    // PguId. The id is cast to long for the person lookup, and the person is shown
                    // on the Statements page.
                    var personId = GetDAO<OperationDAO>().GetPersonIdByEPGUStatementId(SelectedItem.PguId);
                    ShowPersonCallback.CallbackEventHandler(GetDAO<PersonViewDAO>().GetById((long)personId), PersonOperationPage.Statements);
                }
            }
        }

        /// <summary>
        /// Takes a service type Id and an applicant kind, and opens the edit form in Create mode
        /// with both values. It then reloads the current range whatever the form's outcome.
        /// </summary>
        public void AddStatement(long id, bool IsPhysical)
        {
            _view.EditForm.Execute(ExecuteType.Create, null, null, id, IsPhysical);
            Refresh(_view.beginDate, _view.endDate, _view.missedDays);
        }
        /// <summary>
        /// Backing field, so the IsMain rule in CreateToolBar disables the same instance that is on
        /// the bar.
        /// </summary>
        private MyParentCommand _convertOrShowCommand;
        private MyParentCommand ConvertOrShowCommand
        {
            get
            {
                return _convertOrShowCommand ?? (_convertOrShowCommand = new MyParentCommand(MyParentCommandType.Button, ConvertOrShow, UserHasRights("IN"))
                {
                    Caption = "Создать/показать операцию",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/document_gear_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/document_gear_16.png")
                });
            }
        }
        /// <summary>
        /// Routes on HasOperation: true shows the existing operation, while false or null starts
        /// Convert for the selected row.
        /// </summary>
        private void ConvertOrShow()
        {
            if (SelectedItem != null)
            {
                if (SelectedItem.HasOperation == true)
                {
                    ShowOperation();
                }
                else
                {
                    Convert(SelectedItem);
                }
            }
        }
        private void ShowOperation()
        {
            if (SelectedItem.HasOperation == true)
            {
                // Picks the form by ServiceCode, and any code other than the two handled here
                // opens nothing. The operation is fetched by the statement's PguId and shown in
                // view mode.
                if (SelectedItem.ServiceCode == "AttractionRegistration")
                {
                    ((IExecutableForm<AttractionOperation>)_openAttractionRegistrationFormDelegate()).Execute(
                        ExecuteType.View,
                        GetDAO<AttractionOperationDAO>().GetByEPGUStatementId(SelectedItem.PguId));
                }
                else if (SelectedItem.ServiceCode == "AttractionDeregistration")
                {
                    ((IExecutableForm<AttractionDeregistrationOperation>)_openAttractionDeregistrationFormDelegate()).Execute(
                        ExecuteType.View,
                        GetDAO<AttractionDeregistrationOperationDAO>().GetByEPGUStatementId(SelectedItem.PguId));
                }
            }
        }

        /// <summary>
        /// Конвертация из заявления в операцию по видам услуг
        /// </summary>
        public void Convert(EPGUAttractionStatementView SelectedItem)
        {
            // HasStatement is queried from the database rather than trusting the row's
            // HasOperation flag, and if an operation already exists only a warning is shown. The
            // registration branch finds or creates an owner. The other branch finds an existing
            // attraction and its owner. Both end by offering a status change and refreshing the
            // row, but any early return inside a branch skips both.
            if (!GetDAO<OperationDAO>().HasStatement(SelectedItem.PguId))
            {
                // Resets the shared selected person before the search and selection dialogs below
                // run.
                Current.SelectedPersonInPersonDataForm = null;

                // Only AttractionRegistration takes this branch. Every other service code goes to
                // the attraction lookup branch.
                if (SelectedItem.ServiceCode == "AttractionRegistration")
                {
                    // IsPhysical is read through .Value, so the row must have it set. Physical
                    // applicants need both a first name and a surname, and juridical applicants
                    // need Inn.
                    if (SelectedItem.IsPhysical.Value)
                    {
                        if (SelectedItem.PhysicalFirstname == null)
                        {
                            _view.ShowMessage("Проведение операции невозможно. Отсутствует имя физического лица.", MessageBoxButton.OK, MessageBoxImage.Warning);
                            return;
                        }
                        
                        if (SelectedItem.PhysicalSurname == null)
                        {
                            _view.ShowMessage("Проведение операции невозможно. Отсутствует фимилия физического лица.", MessageBoxButton.OK, MessageBoxImage.Warning);
                            return;
                        }
                    }
                    else
                    {
                        if (SelectedItem.Inn == null)
                        {
                            _view.ShowMessage("Проведение операции невозможно. Отсутствует ИНН юридического лица.", MessageBoxButton.OK, MessageBoxImage.Warning);
                            return;
                        }
                    }

                    // In region 76, manually entered statements can be converted only at order
                    // number 5, the stage named in the message. Portal statements skip this check.
                    if (SelectedItem.NotFromPortal == true && Current.RegionCode == 76)
                    {
                        if (SelectedItem.OrderNumber != 5)
                        {
                            _view.ShowMessage("Для проведения операции заявление должно находиться в статусе \"Выдача регистрационных документов\"", MessageBoxButton.OK,
                                MessageBoxImage.Warning);
                            return;
                        }
                    }
                    // Status code 100 marks a cancelled statement, as the message says, and it
                    // blocks conversion in every region.
                    if (SelectedItem.StatusCode == 100)
                    {
                        _view.ShowMessage("Заявление было отменено, проведение операции невозможно.", MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;
                    }

                    // Candidate owners collected here are shown in FoundPersonWinForm. An empty
                    // list is still passed on, so the dialog opens in every case.
                    var persons = new List<PersonView>();
                    //Поиск физ.лица
                    if (SelectedItem.IsPhysical.Value)
                    {
                        // Searches by name and birth date in the current inspectorate first.
                        // PhysicalInn joins the search only when the person group is IP, otherwise
                        // null is passed.
                        persons = GetDAO<PersonViewDAO>().GetPersonByFIOAndBirthdate(SelectedItem.PhysicalFirstname, SelectedItem.PhysicalSurname, SelectedItem.PhysicalBirthDate, SelectedItem.PhysicalPersonGroup == PhysicalPersonTypeConsts.IP ? SelectedItem.PhysicalInn : null, Current.Inspectorate_Id);

                        // Falls back to all inspectorates only when the local name search found
                        // nobody.
                        if (persons.Count == 0)
                        {
                            persons = GetDAO<PersonViewDAO>().GetPersonByFIOAndBirthdateAllInspectorates(SelectedItem.PhysicalFirstname, SelectedItem.PhysicalSurname, SelectedItem.PhysicalBirthDate, SelectedItem.PhysicalPersonGroup == PhysicalPersonTypeConsts.IP ? SelectedItem.PhysicalInn : null);
                        }

                        // Stays null when the statement lacks a document type or number, which
                        // skips the merge below.
                        List<PersonView> persDocPersons = null;

                        if (SelectedItem.PhysicalIdentityDocumentType.HasValue && SelectedItem.PhysicalIdentityDocumentNumber != null)
                        {
                            persDocPersons = GetDAO<PersonViewDAO>().GetPersonByIdentityDocument(SelectedItem.PhysicalIdentityDocumentType.Value, SelectedItem.PhysicalIdentityDocumentNumber, Current.Inspectorate_Id);

                            // The document search across all inspectorates runs only when both the
                            // local document search and the name search came back empty.
                            if (persDocPersons.Count == 0 && persons.Count == 0)
                            {
                                persDocPersons = GetDAO<PersonViewDAO>().GetPersonByIdentityDocumentAllInspectorates(SelectedItem.PhysicalIdentityDocumentType.Value, SelectedItem.PhysicalIdentityDocumentNumber);
                            }
                        }

                        if (persDocPersons != null)
                        {
                            foreach (var person in persDocPersons)
                            {
                                // Merges document matches into the name matches and skips any
                                // person whose Id is already listed. Name hits {3, 7} and document
                                // hits {7, 9} give {3, 7, 9}.
                                if (persons.Where(x => x.Id == person.Id).Count() == 0)
                                {
                                    persons.Add(person);
                                }
                            }
                        }
                    }
                    //Поиск юр.лица
                    else
                    {
                        // Juridical owners are searched by JuridicalInn, first locally and then
                        // across all inspectorates when nothing local matches.
                        persons = GetDAO<PersonViewDAO>().GetPersonByINN(SelectedItem.JuridicalInn, Current.Inspectorate_Id);

                        if (persons.Count == 0)
                        {
                            persons = GetDAO<PersonViewDAO>().GetPersonByINNAllInspectorates(SelectedItem.JuridicalInn);
                        }
                    }

                    // Stays 0 unless the dialog invokes GetPersonViewMethod, so 0 means no person
                    // was chosen or created and nothing further happens in this branch.
                    long createdId = 0;
                    var form = new FoundPersonWinForm(persons, SelectedItem.PguId, SelectedItem, false,
                        SelectedItem.PhysicalSex);
                    form.GetPersonViewMethod = () =>
                    {
                        createdId = form.PersonView.Id;
                    };

                    // The dialog is modal, so execution resumes here only after it closes, with
                    // createdId already set by the callback if a person was picked.
                    form.ShowDialog();

                    // With a person chosen, the guard-control check can stop everything. Otherwise
                    // the statement's GISGMP payments are linked to the person by PguId at the end
                    // of this block, whether or not the violations check passes.
                    if (createdId != 0)
                    {
                        // A true result ends the conversion with no operation, no payment link, no
                        // status prompt and no refresh.
                        if (CheckGuardControlByPerson((long)createdId))
                        {
                            return;
                        }

                        // The optional payment document and the registration form are opened only
                        // when this check returns true.
                        if (EPGUHelper.CheckPersonHelper.CheckPersonViolationsAttraction(_view, (long)createdId))
                        {
                            //Создание платежного документа перед созданием операции
                            if (SelectedItem.PaymentType.HasValue && SelectedItem.PaymentSum != null)
                            {
                                // A payment document is prepared only when PaymentType, PaymentSum
                                // and PaymentDate are all present on the statement.
                                if (SelectedItem.PaymentDate.HasValue)
                                {
                                    var person = GetDAO<PersonViewDAO>().GetById((long)createdId);
                                    decimal paymentSum = 0;
                                    var dao = GetDAO<PaymentDocumentViewDAO>();
                                    // Dots in the sum text are replaced by commas and the text is
                                    // parsed with the current culture. A failed parse or a
                                    // negative value leaves paymentSum at 0. Under a comma-decimal
                                    // culture, "1500.50" becomes "1500,50" and parses to 1500.50.
                                    string sumEx = SelectedItem.PaymentSum.Replace(".", ",");
                                    decimal sum = -1;

                                    if (decimal.TryParse(sumEx, out sum))
                                        if (sum >= 0)
                                        {
                                            paymentSum = sum;
                                        }

                                    // Looks for an existing payment of this owner with the same
                                    // number and parsed sum. person.Number is read through .Value,
                                    // so it must be set.
                                    var paymentExist = dao.GetEquelsPaymentByPersonNumber(person.Number.Value, SelectedItem.PaymentNumber, paymentSum);
                                    bool flagProceedСreatePayment = true;

                                    if (paymentExist.Count > 0)
                                    {
                                        // Answering No skips only the payment document, and the
                                        // operation form below still opens.
                                        if (_view.ShowMessage(string.Format("Найден платежный документ с номером {0} и суммой {1} по текущему владельцу. Нажмите ДА - для повторного создания платежного документа и проведения операции, НЕТ - для проведения операции без создания платежного документа.", SelectedItem.PaymentNumber, paymentSum),
                                            MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.No)
                                        {
                                            flagProceedСreatePayment = false;
                                        }
                                    }

                                    if (flagProceedСreatePayment)
                                    {
                                        // The payment form takes a fixed-order array: the owner
                                        // summary, document type Statement, payment type, the
                                        // original sum text rather than the parsed value, the date
                                        // and the number.
                                        object[] parametrs = new object[6];
                                        parametrs[0] = new AllPersonView
                                        {
                                            Id = person.Id,
                                            FullName = person.Name,
                                            Address = person.Address,
                                            Number = person.Number.Value
                                        };
                                        parametrs[1] = Core.Data.Consts.TypePaymentDocument.Statement;

                                        parametrs[2] = SelectedItem.PaymentType;
                                        parametrs[3] = SelectedItem.PaymentSum;
                                        parametrs[4] = SelectedItem.PaymentDate;
                                        parametrs[5] = SelectedItem.PaymentNumber;

                                        ((IExecutableForm<PersonPaymentView>)new PaymentDocumentEditWinForm()).Execute(ExecuteType.Create, null, null, parametrs);
                                    }
                                }
                            }

                            ((IExecutableForm<AttractionOperation>)_openAttractionRegistrationFormDelegate()).Execute(
                                ExecuteType.CreateFromStatement,
                                null,
                                item =>
                                {
                                    // The registration form opens in CreateFromStatement mode with
                                    // 1L as the root person argument, the chosen person Id and the
                                    // PguId. In the callback, an operation Id of 0 is treated as
                                    // nothing saved. A saved operation on a region 76 manual
                                    // statement calls SetStatusComplete.
                                    if (item.Id != 0)
                                    {
                                        if (SelectedItem.NotFromPortal == true && Current.RegionCode == 76)
                                        {
                                            SetStatusComplete();
                                        }
                                    }
                                },
                                1L/*rootPersonId*/,
                                createdId,
                                SelectedItem.PguId);
                        }

                        //Установка связи начислений с лицом
                        GetDAO<GISGMPPaymentDAO>().SetPersonId((long)createdId, SelectedItem.PguId);
                    }
                }
                else
                {
                    // The same region 76 stage rule as in the registration branch, checked before
                    // any lookup.
                    if (SelectedItem.NotFromPortal == true && Current.RegionCode == 76)
                    {
                        if (SelectedItem.OrderNumber != 5)
                        {
                            _view.ShowMessage("Для проведения операции заявление должно находиться в статусе \"Выдача регистрационных документов\"", MessageBoxButton.OK,
                                MessageBoxImage.Warning);
                            return;
                        }
                    }

                    var grz = SelectedItem.Grz;

                    // A plate without spaces and 8 or 9 characters long is split after its fourth
                    // and sixth characters before searching. "ABCD1234" becomes "ABCD 12 34", and
                    // "ABCD12345" becomes "ABCD 12 345". Null, other lengths, or a value already
                    // containing a space is searched unchanged.
                    if (grz != null && grz.IndexOf(" ") == -1)
                    {
                        if (grz.Length == 8 || grz.Length == 9)
                        {
                            grz = grz.Substring(0, 4) + " " + grz.Substring(4, 2) + " " + grz.Substring(6);
                        }
                    }

                    // Universal users search every inspectorate by passing a null filter, while
                    // others search only their own. A match may come from the plate, the work
                    // number or Svr.
                    var attractionBLL = new AttractionViewBLL(Current.UserRights, _context);
                    var attraction = Current.IsUniversal
                        ? attractionBLL.GetAttractionByGrzOrWorkNumberOrSvr(grz, SelectedItem.WorkNumber, SelectedItem.Svr, null)
                        : attractionBLL.GetAttractionByGrzOrWorkNumberOrSvr(grz, SelectedItem.WorkNumber, SelectedItem.Svr, Current.Inspectorate_Id);

                    if (attraction != null)
                    {
                        string mess = null;

                        // An attraction that already has a deregistration date stops the branch
                        // with a warning.
                        if (attraction.DeregistrationDate != null)
                        {
                            mess = "Аттракцион уже снят с учета.";
                        }

                        if (mess != null)
                        {
                            _view.ShowMessage("Проведение операции невозможно. " + mess, MessageBoxButton.OK, MessageBoxImage.Warning);
                            return;
                        }

                        // The owner comes from the attraction's PersonNumber. A missing person
                        // gives a null personId and the warning in the else branch below.
                        var person = GetDAO<PersonViewDAO>().GetByPersonNumberFromPersonCommon(attraction.PersonNumber);
                        var personId = (long?)person?.Id;


                        if (personId != null)
                        {
                            // A true result from the guard-control check ends the conversion here,
                            // skipping the payment link and the status prompt.
                            if (CheckGuardControlByPerson((long)personId))
                            {
                                return;
                            }

                            // The confirmation is asked only after the violations check passes.
                            // Answering No, or failing the check, opens no form, but the payment
                            // link below still runs.
                            if (EPGUHelper.CheckPersonHelper.CheckPersonViolationsAttraction(_view, (long)personId))
                            {
                                if (MdiManager.ShowMessage(String.Format("По реквизитам из заявления была найден 1 аттракцион. Для просмотра подробной информации по нему и проведения операции нажмите ДА"),
                                "Внимание!",
                                MessageBoxButton.YesNo,
                                MessageBoxImage.Question
                            ) == MessageBoxResult.Yes)
                                {
                                    var personRec = GetDAO<PersonViewDAO>().GetById((long)personId);


                                    // An operation form opens only for AttractionDeregistration.
                                    // Any other service code stops after the confirmation without
                                    // opening anything.
                                    if (SelectedItem.ServiceCode == "AttractionDeregistration")
                                    {
                                        //Создание платежного документа перед созданием операции
                                        if (SelectedItem.PaymentType.HasValue && SelectedItem.PaymentSum != null)
                                        {
                                            // The same payment-document preparation as in the
                                            // registration branch, this time using the owner found
                                            // through the attraction.
                                            if (SelectedItem.PaymentDate.HasValue)
                                            {
                                                decimal paymentSum = 0;
                                                var dao = GetDAO<PaymentDocumentViewDAO>();
                                                string sumEx = SelectedItem.PaymentSum.Replace(".", ",");
                                                decimal sum = -1;

                                                if (decimal.TryParse(sumEx, out sum))
                                                    if (sum >= 0)
                                                    {
                                                        paymentSum = sum;
                                                    }

                                                var paymentExist = dao.GetEquelsPaymentByPersonNumber(personRec.Number.Value, SelectedItem.PaymentNumber, paymentSum);
                                                bool flagProceedСreatePayment = true;

                                                if (paymentExist.Count > 0)
                                                {
                                                    if (_view.ShowMessage(string.Format("Найден платежный документ с номером {0} и суммой {1} по текущему владельцу. Нажмите ДА - для повторного создания платежного документа и проведения операции, НЕТ - для проведения операции без создания платежного документа.", SelectedItem.PaymentNumber, paymentSum),
                                                    MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.No)
                                                    {
                                                        flagProceedСreatePayment = false;
                                                    }
                                                }

                                                if (flagProceedСreatePayment)
                                                {
                                                    object[] parametrs = new object[6];
                                                    parametrs[0] = new AllPersonView
                                                    {
                                                        Id = (long)personRec.Id,
                                                        FullName = personRec.Name,
                                                        Address = personRec.Address,
                                                        Number = personRec.Number.Value
                                                    };
                                                    parametrs[1] = Core.Data.Consts.TypePaymentDocument.Statement;

                                                    parametrs[2] = SelectedItem.PaymentType;
                                                    parametrs[3] = SelectedItem.PaymentSum;
                                                    parametrs[4] = SelectedItem.PaymentDate;
                                                    parametrs[5] = SelectedItem.PaymentNumber;

                                                    ((IExecutableForm<PersonPaymentView>)new PaymentDocumentEditWinForm()).Execute(ExecuteType.Create, null, null, parametrs);
                                                }
                                            }
                                        }

                                        ((IExecutableForm<AttractionDeregistrationOperation>)_openAttractionDeregistrationFormDelegate()).Execute(
                                            ExecuteType.CreateFromStatement,
                                            null,
                                            item =>
                                            {
                                                // The deregistration form receives the owner record,
                                                // the attraction Id and the PguId. In the callback,
                                                // a saved operation (Id not 0) on a region 76 manual
                                                // statement calls SetStatusComplete.
                                                if (item.Id != 0)
                                                {
                                                    if (SelectedItem.NotFromPortal == true && Current.RegionCode == 76)
                                                    {
                                                        SetStatusComplete();
                                                    }
                                                }
                                            },
                                            personRec,
                                            (long)attraction.Attraction_Id,
                                            SelectedItem.PguId);
                                    }
                                }
                            }

                            //Установка связи начислений с лицом
                            GetDAO<GISGMPPaymentDAO>().SetPersonId((long)personId, SelectedItem.PguId);
                        }
                        else
                        {
                            _view.ShowMessage("В базе не найдены лица по реквизитам заявления", MessageBoxButton.OK, MessageBoxImage.Warning);
                        }
                    }
                    else
                    {
                        // Reached when no attraction matches the plate, the work number or Svr.
                        _view.ShowMessage("Не существует операции регистрации по данному аттракциону, найденных по реквизитам гос. рег. знака или зав. номера", MessageBoxButton.OK,
                            MessageBoxImage.Warning);
                    }
                }
                // Asked after either branch finishes without an early return. ChangeStatus then
                // runs with IsFromStatementDataViewModel as currently set, which by default means
                // it takes the selected row.
                if (epguStatementBLL.CanChangeStatus(SelectedItem.PguId, Current.RegionCode))
                {
                    if (_view.ShowMessage("Хотите проcтавить статус заявления?", "Смена статуса", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                    {
                        ChangeStatus();
                    }
                }
                // Runs even when the user declined every dialog above, as long as no early return
                // happened.
                RefreshCollectionById(SelectedItem);
            }
            else
            {
                // Shown when HasStatement finds an operation already linked to this PguId.
                _view.ShowMessage("Операция по данному заявлению была создана ранее.", MessageBoxButton.OK,
                    MessageBoxImage.Warning);
            }
        }

        /// <summary>
        /// Writes a new status record for the selected statement in its own UnitOfWork and saves it
        /// at once. The status type comes from the service type matching the row's ServiceCode and
        /// the current region, with 5 passed as the number. SelectedItem is read when this runs,
        /// that is, when the operation form's callback fires.
        /// </summary>
        public void SetStatusComplete()
        {
            using (var uow1 = new UnitOfWork())
            {
                var statusType = new EPGUStatementStatusTypeDAO(uow1).GetOneByServiceTypeAfterNumber(new EPGUServiceTypeDAO(uow1).GetByServiceCode(SelectedItem.ServiceCode, Current.RegionCode).Id, 5);
                EPGUStatementStatus changedStatus = new EPGUStatementStatus();
                changedStatus.Inspector = Current.Inspector_Id;
                changedStatus.Object_Id = SelectedItem.PguId;
                changedStatus.StatusChangeDate = DateTime.Now;
                changedStatus.StatusCode = statusType.Id;
                new EPGUStatementStatusDAO(uow1).Add(changedStatus);
                uow1.SaveChanges();
            }
        }

        private MyParentCommand _attachOperationCommand;
        /// <summary>
        /// Кнопка Связать с операцией
        /// </summary>
        private MyParentCommand AttachOperationCommand
        {
            get
            {
                // Backing field use, so the IsMain rule in CreateToolBar disables the instance
                // that is on the bar.
                return _attachOperationCommand ?? (_attachOperationCommand = new MyParentCommand(MyParentCommandType.Button, AttachOperation, UserHasRights("IN"))
                {
                    Caption = "Связать с операцией",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/link_add_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/link_add_32.png")
                });
            }
        }

        /// <summary>
        /// Кнопка создать начисление
        /// </summary>
        private MyParentCommand CreateChargeCommand
        {
            get
            {
                // Built on each read, and shown only when the region uses payments.
                return new MyParentCommand(MyParentCommandType.Button, CreateCharge, UserHasRights("IN"))
                {
                    Caption = "Создать начисление",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/money_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/money_16.png")
                };
            }
        }

        /// <summary>
        /// Обработчик нажатия на кнопку Связать с операцией
        /// </summary>
        private void AttachOperation()
        {
            // Attaching requires a final status for the region and no existing operation. Because
            // of the check order, a statement not in a final status gets the status warning even
            // if it already has an operation.
            if (SelectedItem != null)
            {
                if (!epguStatementBLL.CheckCompleteStatus(SelectedItem.StatusCode, SelectedItem.StatusName, Current.RegionCode))
                {
                    _view.ShowMessage("Для проведения операции заявление должно находиться в конечном статусе при оказании услуги", MessageBoxButton.OK,
                        MessageBoxImage.Warning);
                    return;
                }
                if (SelectedItem.HasOperation == true)
                {
                    _view.ShowMessage("Операция по данному заявлению была создана ранее.", MessageBoxButton.OK,
                        MessageBoxImage.Warning);
                    return;
                }
                // Opens the select form that matches the service code. On selection, the chosen
                // row's Id is given this statement's PguId and the row is refreshed. Other service
                // codes open nothing.
                if (SelectedItem.ServiceCode == "AttractionRegistration")
                {
                    ((IExecutableDataForm<AttractionView>)_openAttractionRegisterDataWinFormDelegate()).Execute(DataFormExecuteType.Select, item =>
                    {
                        GetDAO<OperationDAO>().SetPguId(item.Id, SelectedItem.PguId);
                        RefreshCollectionById(SelectedItem);
                    });
                }
                else if (SelectedItem.ServiceCode == "AttractionDeregistration")
                {
                    ((IExecutableDataForm<AttractionDeregistrationOperationView>)_openAttractionDeregistrationOperationDataWinFormDelegate()).Execute(DataFormExecuteType.Select, item =>
                    {
                        GetDAO<OperationDAO>().SetPguId(item.Id, SelectedItem.PguId);
                        RefreshCollectionById(SelectedItem);
                    });
                }
            }
        }

        /// <summary>
        /// Обработчик нажатия на кнопку Создать начисление
        /// </summary>
        private void CreateCharge()
        {
            // Does nothing when no row is selected.
            if (SelectedItem != null)
            {
                CreateCharge(SelectedItem);
            }
        }
        
        /// <summary>
        /// Для 35-го региона
        /// </summary>
        public void CreateCharge(EPGUAttractionStatementView SelectedItem)
        {
            // Region 35 uses its own charge tool and allows it only from status code 7, the status
            // named in the message. It passes true and returns without refreshing the row.
            if (Current.RegionCode == 35)
            {
                if (SelectedItem.StatusCode != 7)
                {
                    _view.ShowMessage("Создание начисления из данного статуса невозможно, доступно только создание из статуса 'Рассмотрение заявки'", MessageBoxButton.OK,
                        MessageBoxImage.Warning);
                    return;
                }

                new CreateGISGMPCharges35().Execute(SelectedItem, true);
                return;
            }

            // Other regions delegate to the helper, which gets the status code and name and the
            // charge form. A non-null return is a message to show, and null means nothing to
            // report. The row is refreshed either way.
            string Status = EPGUHelper.EPGUGISGMPHelper.CreateGISGMPCharge(
                SelectedItem,
                SelectedItem.StatusCode,
                SelectedItem.StatusName,
                (IExecutableForm<GISGMPChargeView>)_openGISGMPChargeFormDelegate());

            if (Status != null)
            {
                _view.ShowMessage(Status, MessageBoxButton.OK,
                    MessageBoxImage.Warning);
            }
            RefreshCollectionById(SelectedItem);
        }

        /// <summary>
        /// Редактирование заявления
        /// </summary>
        protected override void Edit()
        {
            // Only manually entered statements (NotFromPortal true) reach the base edit. Portal
            // rows and rows with a null flag are refused with a warning.
            if (SelectedItem != null)
            {
                if (SelectedItem.NotFromPortal == true)
                {
                    base.Edit();
                }
                else
                {
                    _view.ShowMessage("Запрещено редактировать принятые с портала данные", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        }

        /// <summary>
        /// Удаление заявления
        /// </summary>
        protected override void Delete()
        {
            // Deleting needs a manually entered statement with no operation linked to its PguId.
            // The row is deleted and committed through Client, and then the current range reloads.
            if (SelectedItem != null)
            {
                if (SelectedItem.NotFromPortal == true)
                {
                    if (!GetDAO<OperationDAO>().HasStatement(SelectedItem.PguId))
                    {
                        Client.DeleteAndCommit(SelectedItem);
                        Refresh(_view.beginDate, _view.endDate, _view.missedDays);
                    }
                    else
                    {
                        _view.ShowMessage("Запрещено удалять заявление, по которому есть созданная операция", MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                }
                else
                {
                    _view.ShowMessage("Запрещено удалять принятые с портала данные", MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
        }
        private MyCommand _changeStatusCommand;
        private MyCommand ChangeStatusCommand
        {
            get
            {
                // Cached on first read. Convert also calls ChangeStatus directly, without going
                // through this button.
                return _changeStatusCommand ?? (_changeStatusCommand = new MyCommand(ChangeStatus, UserHasRights("IN"))
                {
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/note_new.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/document_exchange_16.png"),
                    Caption = "Изменить статус"
                });
            }
        }


        /// <summary>
        /// Returns true only for a Yes answer in a Yes/No question box.
        /// </summary>
        public bool ShowDialog(String message)
        {
            return MdiManager.ShowMessage(message, "Внимание!", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes;
        }

        /// <summary>
        /// The statement that ChangeStatus and InspectorateChange act on. It is public so a caller
        /// can set it together with IsFromStatementDataViewModel and have both methods work on a
        /// statement that is not the grid selection.
        /// </summary>
        public EPGUAttractionStatementView FakeSelectedItem = null;

        /// <summary>
        /// When false, the default, both methods overwrite FakeSelectedItem with SelectedItem or
        /// stop if nothing is selected. When true, they use FakeSelectedItem as given.
        /// </summary>
        public bool IsFromStatementDataViewModel = false;

        /// <summary>
        /// Смена статуса
        /// </summary>

        public void ChangeStatus()
        {
            // Checks run in this order: a manual statement in the main inspectorate is refused,
            // failure or end statuses ask for confirmation, cancelled status 100 is refused, and
            // order number 10 offers to print the refusal. Otherwise a date entry form or the
            // status edit form opens. With the flag true and FakeSelectedItem null, nothing
            // happens.
            if (!IsFromStatementDataViewModel)
            {
                if (SelectedItem != null)
                {
                    FakeSelectedItem = SelectedItem;
                }
                else
                {
                    _view.ShowMessage("Не выбрано заявление", MessageBoxButton.OK, MessageBoxImage.Warning);

                    return;
                }
            }

            // The main inspectorate may change statuses only for portal statements.
            if (Current.IsMain && FakeSelectedItem != null && FakeSelectedItem.NotFromPortal == true)
            {
                _view.ShowMessage("Областной инспекции запрещено менять статусы для заявлений, введённых вручную", MessageBoxButton.OK,
                    MessageBoxImage.Warning);
                return;
            }

            if (FakeSelectedItem != null)
            {
                // The failure status is checked first, and the end-status check runs only when the
                // statement is not in failure. Declining either prompt stops the change.
                if (epguStatementBLL.CheckFailureStatus(FakeSelectedItem.StatusCode, FakeSelectedItem.OrderNumber))
                {
                    if (MdiManager.ShowMessage(String.Format("Заявление находится в статусе отказа. Вы действительно хотите сменить статус?"),
                    "Внимание!",
                    MessageBoxButton.YesNo,
                    MessageBoxImage.Question
                    ) == MessageBoxResult.No)
                    {
                        return;
                    }
                }
                else if (epguStatementBLL.CheckEndStatus(FakeSelectedItem, Current.RegionCode, false))
                {
                    if (MdiManager.ShowMessage(String.Format("Заявление находится в статусе окончания обработки. Вы действительно хотите сменить статус?"),
                    "Внимание!",
                    MessageBoxButton.YesNo,
                    MessageBoxImage.Question
                    ) == MessageBoxResult.No)
                    {
                        return;
                    }
                }

                // Checked after the prompts, so a cancelled statement in a failure or end status
                // first asks for confirmation and is then refused.
                if (FakeSelectedItem.StatusCode == 100)// Отменено запрашиваемым лицом - статус
                {
                    _view.ShowMessage("Заявление было отменено. Сменить статус нельзя.", MessageBoxButton.OK, MessageBoxImage.Warning);

                    return;
                }

                if (FakeSelectedItem.OrderNumber == 10) //Отказ от предоставления услуги
                {
                    if (_view.ShowMessage("Был установлен статус отказа в предоставлении услуги. Сменить статус нельзя. Хотите распечатать отказ?",
                        MessageBoxButton.OKCancel, MessageBoxImage.Warning) == MessageBoxResult.OK)
                    {

                        // The statement is reloaded by Id for its PguId and IsPhysical. The status
                        // type is resolved only when a status change exists for that PguId and has
                        // a StatusCode, otherwise null goes to the printer.
                        var statement = GetDAO<EPGUAttractionStatementDAO>().GetById(FakeSelectedItem.Id);

                        var statuschange = GetDAO<EPGUStatementStatusDAO>().GetByPguId(statement.PguId);
                        EPGUStatementStatusType refuseStatus = null;


                        if (statuschange != null)
                        {
                            if (statuschange.StatusCode != null)
                            {
                                refuseStatus = GetDAO<EPGUStatementStatusTypeDAO>().GetStatementStatusByCode((long)statuschange.StatusCode);
                            }
                        }

                        EPGUBlankWordManager.PrintRegistrationRefuse(statuschange, refuseStatus, statement.IsPhysical);
                    }
                }
                else//Если смена статуса - выбор статуса на отклонение - не нужно проверять дату
                {
                    // In region 24, a manually entered statement that already has a non-zero
                    // status cannot be changed again.
                    if (Current.RegionCode == 24)
                    {
                        if (FakeSelectedItem.NotFromPortal == true && FakeSelectedItem.StatusCode != null && FakeSelectedItem.StatusCode != 0)
                        {
                            _view.ShowMessage("У данного заявления уже установлен статус. Сменить статус нельзя.", MessageBoxButton.OK,
                                MessageBoxImage.Warning);
                            return;
                        }
                    }


                    //Записан на прием ("Дата и время посещения заявителем инспекции")
                    if (FakeSelectedItem.OrderNumber == 3)//Записан на прием
                    {
                        // Order number 3 asks for a visit date and time instead of opening the
                        // status edit form.
                        var dt = (DateTime?)null;
                        var blBLL = new GenerateFirstStatusesAfterCreateStatementFactory(Current.RegionCode);
                        string label = null; string label2 = null;

                        // The region's generator returns an optional limit date and fills the two
                        // label texts through ref. The same value 11 is passed here and to
                        // ActionsWithSpecialDate below.
                        var date = blBLL.GetGenerator().GetLimitSpecialDateAndLabel(11, FakeSelectedItem.StatementDate, ref label, ref label2);
                        

                        var form = new EnterDateTimeWinForm();
                        form.SetLabelInfo(label);
                        form.SetLabel2Info(label2);
                        // No limit is set on the form when the generator returns null.
                        if (date != null)
                        {
                            form.SetLimitDate((DateTime)date);
                        }

                        // dt stays null unless the form invokes this callback.
                        form.GetDateTimeMethod = () =>
                        {
                            dt = form.EnteredDateTime;
                        };

                        // Something is done only when the dialog was not cancelled and a date came
                        // back. The generator then records the date for the statement, and the
                        // grid reloads.
                        if (form.ShowDialog() != DialogResult.Cancel)
                        {
                            if (dt != null)
                            {
                                blBLL.GetGenerator().ActionsWithSpecialDate(11, FakeSelectedItem.Id, FakeSelectedItem.PguId, FakeSelectedItem.ServiceCode, Current.RegionCode, Current.Inspector_Id, (DateTime)dt);
                                Refresh(_view.beginDate, _view.endDate, _view.missedDays);
                            }
                        }
                    }

                    else
                    {
                        // All other cases open the status edit form in Create mode with the
                        // statement's identifiers, current status, note, slot and inspectorate.
                        // The grid reloads when the form's callback fires.
                        _view.EPGUStatementStatusEditForm.Execute(ExecuteType.Create, null, item =>
                        {
                            Refresh(_view.beginDate, _view.endDate, _view.missedDays);
                        },
                            FakeSelectedItem.PguId,
                            FakeSelectedItem.StatusCode,
                            FakeSelectedItem.ServiceCode,
                            FakeSelectedItem.NotFromPortal,
                            FakeSelectedItem.RequestId,
                            FakeSelectedItem.ServiceType_Id,
                            FakeSelectedItem.OrderNumber,
                            FakeSelectedItem.Id,
                            FakeSelectedItem.GetType(),
                            FakeSelectedItem.StatusNote,
                            FakeSelectedItem.SlotDateTime, null,
                            FakeSelectedItem.Inspectorate, null);
                    }
                }
            }
        }

        #endregion

        #region Смена инспекции

        private MyCommand _inspectorateChangeCommand;

        private MyCommand InspectorateChangeCommand
        {
            get
            {
                // Requires the UP right, while most other buttons here check IN.
                return _inspectorateChangeCommand ?? (_inspectorateChangeCommand = new MyCommand(InspectorateChange, UserHasRights("UP"))
                {
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/undo_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/undo_32.png"),
                    Caption = "Перенаправить в другую инспекцию"
                });
            }
        }

        /// <summary>
        /// Redirects a portal statement to another inspectorate after a chain of refusals. Manual
        /// or unknown origin, existing charges, an appointment slot, or an existing operation each
        /// stop it.
        /// </summary>
        public void InspectorateChange()
        {
            if (!IsFromStatementDataViewModel)
            {
                if (SelectedItem != null)
                {
                    FakeSelectedItem = SelectedItem;
                }
                else
                {
                    _view.ShowMessage("Не выбрано заявление", MessageBoxButton.OK, MessageBoxImage.Warning);

                    return;
                }
            }

            if (FakeSelectedItem != null)
            {
                // NotFromPortal != false refuses both true and null, so only rows explicitly
                // marked as portal data pass.
                if (FakeSelectedItem.NotFromPortal != false)
                {
                    _view.ShowMessage("Выбранное заявление создано вручную. Перенаправить можно только заявления, пришедшие с портала госуслуг.", MessageBoxButton.OK, MessageBoxImage.Warning);

                    return;
                }
                // Charges is a text field on the row, and any non-empty value counts as having
                // charges.
                if (!String.IsNullOrEmpty(FakeSelectedItem.Charges))
                {
                    _view.ShowMessage("По данному заявлению были созданы начисления. Перенаправить заявление невозможно.", MessageBoxButton.OK, MessageBoxImage.Warning);

                    return;
                }

                // The row's SlotDateTime is checked first and the slot schedule by PguId second. A
                // slot found in either place blocks the redirect.
                if (FakeSelectedItem.SlotDateTime != null)
                {
                    _view.ShowMessage("По данному заявлению была назначена запись на прием. Перенаправить заявление невозможно.", MessageBoxButton.OK, MessageBoxImage.Warning);

                    return;
                }

                if (GetDAO<EPGUSlotsScheduleDAO>().GetSlotByPguId(FakeSelectedItem.PguId) != null)
                {
                    _view.ShowMessage("По данному заявлению была назначена запись на прием. Перенаправить заявление невозможно.", MessageBoxButton.OK, MessageBoxImage.Warning);

                    return;
                }

                if (FakeSelectedItem.HasOperation == true)
                {
                    _view.ShowMessage("По данному заявлению была создана операция. Перенаправить заявление невозможно.", MessageBoxButton.OK, MessageBoxImage.Warning);

                    return;
                }

                string key = "";

                // Inspectorates other than the main one get an added note in the prompt that the
                // statement will leave their register.
                if (!Current.IsMain)
                {
                    key = " (заявление перестанет отображаться в реестре для данной инспекции)";
                }

                if (MdiManager.ShowMessage(String.Format("Вы действительно хотите перенаправить заявление?" + key),
                "Внимание!",
                MessageBoxButton.YesNo,
                MessageBoxImage.Question
            ) == MessageBoxResult.Yes)
                {
                    // Stays -1 unless the select form reports a choice, and only codes above 0 are
                    // acted on.
                    int inspCode = -1;
                    var form2 = new SelectInspectorateWinForm();
                    form2.GetInspectorateMethod = () =>
                    {
                        inspCode = form2.Inspectorate;
                    };

                    form2.ShowDialog();

                    if (inspCode > 0)
                    {
                        // Sets the statement's Inspectorate to the chosen code and saves it. Then
                        // every inspector whose inspectorate has that code gets an information
                        // notification carrying CustomPguId.
                        using (var uow1 = new UnitOfWork())
                        {
                            ((new EPGUAttractionStatementDAO(uow1)).GetById(FakeSelectedItem.Id)).Inspectorate = inspCode;
                            uow1.SaveChanges();

                            foreach (var inspector in (new InspectorDAO(uow1)).GetAll().Where(x => x.Inspectorate.Code == inspCode).ToList())
                            {
                                (new NotificationDAO(uow1)).AddNotification(null, "Вам было переадресовано заявление №" + FakeSelectedItem.CustomPguId, Core.Data.Consts.NotificationTypeConst.NotificationInformation, Core.Data.Consts.NotificationTypeForGroupingConst.EPGU, DateTime.Now, inspector.Id);
                            }
                        }

                        // Reloads only after a redirect. For an inspectorate other than the main
                        // one, the prompt warns that the row will leave its register.
                        Refresh(_view.beginDate, _view.endDate, _view.missedDays);
                    }
                }
            }
            else
            {
                // Reached only when IsFromStatementDataViewModel is true and no FakeSelectedItem
                // was set.
                _view.ShowMessage("Не выбрано заявление.", MessageBoxButton.OK,
                    MessageBoxImage.Warning);
            }
        }
        #endregion

        #region StatusHistory

        private MyCommand _statusHistoryCommand;
        private MyCommand StatusHistoryCommand
        {
            get
            {
                // Enabled with a plain true, so the status history can be viewed without any
                // rights check.
                return _statusHistoryCommand ?? (_statusHistoryCommand = new MyCommand(StatusHistory, true)
                {
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/history_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons16/history_16.png"),
                    Caption = "Просмотр статусов"
                });
            }
        }
        private void StatusHistory()
        {
            if (SelectedItem != null)
            {
                // Opens the history form in view mode for the PguId, and the grid reloads when its
                // callback fires.
                _view.EPGUStatementStatusHistoryDataForm.Execute(DataFormExecuteType.View, item =>
                {
                    Refresh(_view.beginDate, _view.endDate, _view.missedDays);
                },
                    SelectedItem.PguId);
            }
        }
        #endregion

        public void Refresh(object currentDateEditFrom, object currentDateEditTo, decimal missedDays)
        {
            // Reloads DataCollection from Client for the given range and missed-days value, but
            // only when the view model was built with isNotFromRegister true. Otherwise the call
            // does nothing. Every handler here passes the view's current beginDate, endDate and
            // missedDays.
            if (_isNotFromRegister)
            {
                CollectionHelper.Refresh(DataCollection,
                    Client.Get(currentDateEditFrom, currentDateEditTo, missedDays));
            }
        }

        /// <summary>
        /// Ignores the item and reloads the whole current range, under the same isNotFromRegister
        /// rule as Refresh.
        /// </summary>
        protected override void RefreshCollection(EPGUAttractionStatementView item)
        {
            Refresh(_view.beginDate, _view.endDate, _view.missedDays);
        }

        private MyParentCommand LoadPaymentsByChargeCommand
        {
            get
            {
                // Built on each read, and shown only when the region uses payments.
                return new MyParentCommand(MyParentCommandType.Button, LoadGISGMPPaymentByCharge, UserHasRights("IN"))
                {
                    Caption = "Загрузить платежи по начислению",
                    LargeGlyph = BarIconHelper.GetGlyph("/Images/Icons32/money_search_32.png"),
                    SmallGlyph = BarIconHelper.GetGlyph("/Images/Icons32/money_search_32.png")
                };
            }
        }
        /// <summary>
        /// Создание платежей по начислению
        /// </summary>
        private void LoadGISGMPPaymentByCharge()
        {
            // Requests payments for each charge of the selected statement and builds one summary
            // message. The three result variables are shared by every iteration and passed by ref,
            // so each line reports whatever the BLL left in them after that charge's call.
            var response = "";
            List<GISGMPQuittance> quittanceTable = null;
            List<GISGMPPayment> paymentsTable = null;
            int countCreatedPayments = 0;

            if (SelectedItem != null)
            {
                // The BLL gets the region option DAO. Options 70 and 221 are also read below to
                // choose the message wording.
                var bll = new GISGMPPaymentBLL(Current.UserRights, _context, this.GetDAO<IS.GTNExpert.DAL.Common.RegionOptionDAO>());
                var charges = GetDAO<GISGMPChargeViewDAO>().GetByPguId(SelectedItem.PguId);
                // Whether the statement is in an end status is worked out once and passed to every
                // load.
                var isFinishedStatus = new EPGUStatementViewBLL(Current.UserRights, _context).CheckEndStatus(SelectedItem, Current.RegionCode, false);

                if (charges.Count == 0)
                {
                    _view.ShowMessage("Отсутствуют начисления по данному заявлению",
                        MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                // The wait cursor is set once before the loop. The finally below restores the
                // default cursor after each charge, whether or not that charge threw.
                MdiManager.SetWaitCursor();

                foreach (var item in charges)
                {
                    // A failure on one charge is caught and added to the summary, and the loop
                    // goes on with the next charge.
                    try
                    {
                        bll.LoadGISGMPPaymentByCharge(null, null, item.BillSupplierBillID, isFinishedStatus, ref quittanceTable, ref paymentsTable, ref countCreatedPayments, true, false, null);


                        // When option 70 equals "1" or option 221 passes the version check, the
                        // load is treated as a request sent off. The line then only says to wait
                        // for the answer, whatever the tables hold.
                        if (this.GetDAO<IS.GTNExpert.DAL.Common.RegionOptionDAO>().Get(70).ValueData == "1" || IS.Core.Data.GISGMPHelper.CheckVersionGisGmpFromVersionSmev(this.GetDAO<IS.GTNExpert.DAL.Common.RegionOptionDAO>().Get(221).ValueData, false, true, false))
                        {
                            response += "Запрос платежей по начислению " + item.BillSupplierBillID + " завершен. Ожидайте получение ответа." + Environment.NewLine;
                        }
                        else if (paymentsTable == null || paymentsTable.Count == 0)
                        {
                            // A null or empty payment list means no payments were found for this
                            // charge.
                            response += "Платежи по начислению " + item.BillSupplierBillID + " отсутствуют." + Environment.NewLine;
                        }
                        else
                        {
                            // Reports the payment and quittance counts, using 0 for a null list,
                            // together with the number of new expert payments.
                            response += string.Format("Загружено {0} платежей и {1} квитанций по начислению №{2}. Создано новых платежей эксперта: {3}" + Environment.NewLine,
                                paymentsTable == null ? 0 : paymentsTable.Count,
                                quittanceTable == null ? 0 : quittanceTable.Count,
                                item.BillSupplierBillID,
                                countCreatedPayments);
                        }
                    }
                    catch (Exception ex)
                    {
                        response += "Ошибка при загрузке платежей и квитирований по начислению " + item.BillSupplierBillID + ": " +
                                    ex.Message + "." + Environment.NewLine;
                    }
                    finally
                    {
                        MdiManager.SetDefaultCursor();
                    }
                }

                // The row is refreshed once after all charges, including any that failed.
                RefreshCollectionById(SelectedItem);

                MdiManager.SetDefaultCursor();

                // Every iteration adds one line, so the summary appears whenever at least one
                // charge was processed.
                if (!String.IsNullOrWhiteSpace(response))
                {
                    _view.ShowMessage(response, MessageBoxButton.OK, MessageBoxImage.Information);
                }
            }
            else
            {
                // Shown when no row is selected.
                _view.ShowMessage("Не выбрано заявление для загрузки платежей по начислениям",
                      MessageBoxButton.OK, MessageBoxImage.Warning);
            }
        }
    }
}
