/*
 * Shows a list of EPGU statements with a ribbon toolbar of statement, print, operation, charge and
 * status commands, and keeps form-opening callbacks for the statement actions. The constructor
 * builds the four group buttons, stores every callback, reads the backlight region option, then
 * calls CreateToolBar and loads the statements of the last month into DataCollection.
 * CreateToolBar depends on that order: it reads the group buttons and UseOldBacklight, and whether
 * editing and operation commands appear at all depends on whether any EPGU service types are found
 * for the current region. Some commands are disabled afterwards by the Current.IsMain flag and by
 * the current region code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Builder.EPGU;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.Common.Delegates;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.CommonReadOnly;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.UI.Common.ViewModels.Security;
using IS.GTNExpert.UI.Common.Windows.Views;
using IS.GTNExpert.UI.EPGU.Helpers;
using IS.GTNExpert.UI.EPGU.Interfaces;
using IS.GTNExpert.UI.EPGU.Views;
using SMEVServiceLicense;

using Window = System.Windows.Window;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUStatementDataViewModel
        : AbstractDataViewModel<EPGUStatementView, EPGUStatementViewDAO, IEPGUStatementDataView>
    {
        #region Открытие форм

        /// <summary>
        /// Form-opening callbacks received by the constructor; being readonly, each keeps the
        /// instance passed in for the life of the view model.
        /// </summary>
        private readonly OpenCarRegistrationFormDelegate _openCarRegistrationFormDelegate;
        private readonly OpenCarTempRegistrationFormDelegate _openCarTempRegistrationFormDelegate;
        private readonly OpenTimeResolutionFormDelegate _openTimeResolutionFormDelegate;
        private readonly OpenCarChangeFormDelegate _openCarChangeFormDelegate;
        private readonly OpenCarDeregistrationFormDelegate _openCarDeregistrationFormDelegate;
        private readonly OpenCarInfoFormDelegate _openCarInfoFormDelegate;
        private readonly OpenStealingFormDelegate _openStealingFormDelegate;
        private readonly OpenStealingSpecialDocumentFormDelegate _openStealingSpecialDocumentFormDelegate;
        private readonly OpenCertificateFormDelegate _openCertificateFormDelegate;
        private readonly OpenMortgageFormDelegate _openMortgageFormDelegate;
        private readonly OpenOperationFormDelegate _openOperationFormDelegate;
        private readonly OpenGISGMPChargeFormDelegate _openGISGMPChargeFormDelegate;
        private readonly OpenCheckupRegisteredCarOperationEditWinFormDelegate _openCheckupRegisteredCarOperationEditWinFormDelegate;
        private readonly OpenCheckupOnGroupCarDataWinFormDelegate _openCheckupOnGroupCarDataWinFormDelegate;
        private readonly OpenPersonOperationFormDelegate _openPersonOperationFormDelegate;
        private readonly OpenCheckupOtherInspectorateEditWinFormDelegate _openCheckupOtherInspectorateEditWinFormDelegate;
        private readonly OpenRegisterCarDataWinFormDelegate _openRegisterCarDataWinFormDelegate;
        private readonly OpenRegisterCheckupOperationDataWinFormDelegate _openRegisterCheckupOperationDataWinFormDelegate;
        private readonly OpenRegisterCheckupOtherInspectorateDataWinFormDelegate _openRegisterCheckupOtherInspectorateDataWinFormDelegate;
        private readonly OpenRegisterCertificateDataWinFormDelegate _openRegisterCertificateDataWinFormDelegate;
        private readonly OpenRegisterTempCertificateDataWinFormDelegate _openRegisterTempCertificateDataWinFormDelegate;
        private readonly OpenRegisterTimeResolutionDataWinFormDelegate _openRegisterTimeResolutionDataWinFormDelegate;
        private readonly OpenRegisterCarTempRegistrationDataWinFormDelegate _openRegisterCarTempRegistrationDataWinFormDelegate;
        private readonly OpenRegisterMortgageOperationDataWinFormDelegate _openRegisterMortgageOperationDataWinFormDelegate;
        private readonly OpenRegisterOperationDataWinFormDelegate _openRegisterOperationDataWinFormDelegate;
        private readonly OpenRegisterCarDeregistrationOperationDataWinFormDelegate _openRegisterCarDeregistrationOperationDataWinFormDelegate;
        private readonly OpenTradingOrganizationIssueWaybillEditWinFormDelegate _openTradingOrganizationIssueWaybillEditWinFormDelegate;
        private readonly OpenActCheckupOnMoreCarEditWinFormDelegate _openActCheckupOnMoreCarEditWinFormDelegate;
        private readonly OpenTransitIssuanceEditWinFormDelegate _openTransitIssuanceEditWinFormDelegate;
        private readonly OpenAttractionRegistrationFormDelegate _openAttractionRegistrationFormDelegate;
        private readonly OpenAttractionDeregistrationFormDelegate _openAttractionDeregistrationFormDelegate;
        private readonly OpenAttractionRegisterDataWinFormDelegate _openAttractionRegisterDataWinFormDelegate;
        private readonly OpenAttractionDeregistrationOperationDataWinFormDelegate _openAttractionDeregistrationOperationDataWinFormDelegate;
        #endregion

        /// <summary>
        /// True only when region option 257 exists and its value is exactly the string "1"; passed
        /// to EpguTableHelper.GetColorsGroup when the toolbar is built.
        /// </summary>
        public bool UseOldBacklight { get; set; }

        /// <summary>
        /// The builder passed to Client.Get when the constructor fills DataCollection.
        /// </summary>
        public EPGUStatementDataBuilder statementDataBuilder { get; set; }

        public EPGUStatementDataViewModel(DataFormExecuteType executeType, IEPGUStatementDataView view,
            OpenCarRegistrationFormDelegate del, 
            OpenCarTempRegistrationFormDelegate tdel,
            OpenTimeResolutionFormDelegate trdel,
            OpenCarChangeFormDelegate chdel, 
            OpenCarDeregistrationFormDelegate derdel,
            OpenCarInfoFormDelegate infdel,
            OpenStealingFormDelegate stealdel,
            OpenStealingSpecialDocumentFormDelegate ssddel,
            OpenCertificateFormDelegate certdel,
            OpenMortgageFormDelegate mdel,
            OpenOperationFormDelegate odel,
            OpenGISGMPChargeFormDelegate gisdel,
            OpenCheckupRegisteredCarOperationEditWinFormDelegate chrdel,
            OpenCheckupOtherInspectorateEditWinFormDelegate chordel,
            OpenCheckupOnGroupCarDataWinFormDelegate chrgdel,
            OpenPersonOperationFormDelegate opdel,
            OpenRegisterCarDataWinFormDelegate regcardel,
            OpenRegisterCheckupOperationDataWinFormDelegate regcheckdel,
            OpenRegisterCheckupOtherInspectorateDataWinFormDelegate regcheckotdel,
            OpenRegisterCertificateDataWinFormDelegate regcerdel,
            OpenRegisterTempCertificateDataWinFormDelegate regtcerdel,
            OpenRegisterTimeResolutionDataWinFormDelegate regtsdel,
            OpenRegisterCarTempRegistrationDataWinFormDelegate regtempregdel,
            OpenRegisterMortgageOperationDataWinFormDelegate regmortdel,
            OpenRegisterOperationDataWinFormDelegate regoperdel,
            OpenRegisterCarDeregistrationOperationDataWinFormDelegate regcarderegdel,
            OpenActCheckupOnMoreCarEditWinFormDelegate actdel,
            OpenTradingOrganizationIssueWaybillEditWinFormDelegate traddel,
            OpenTransitIssuanceEditWinFormDelegate transittdel,
            OpenAttractionRegistrationFormDelegate attrr,
            OpenAttractionDeregistrationFormDelegate attrd,
            OpenAttractionRegisterDataWinFormDelegate attrrr,
            OpenAttractionDeregistrationOperationDataWinFormDelegate attrdd) : base(executeType, view)
        {
            // The group buttons must exist before CreateToolBar runs, because it adds them to the
            // bar and clears and refills their child command lists.
            OperationGroupCommand = new MyGroupCommand()
            {
                Caption = "Операция",
                ShowCaption = true,
                LargeGlyph = BarIconHelper.GetGlyph(@"/Images/Icons32/gears_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph(@"/Images/Icons32/gears_32.png")
            };
            PrintGroupCommand = new MyGroupCommand()
            {
                Caption = "Печать",
                ShowCaption = true,
                LargeGlyph = BarIconHelper.GetGlyph(@"/Images/Icons32/printer_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph(@"/Images/Icons32/printer_32.png")
            };
            StatusGroupCommand = new MyGroupCommand()
            {
                Caption = "Статус",
                ShowCaption = true,
                LargeGlyph = BarIconHelper.GetGlyph(@"/Images/Icons32/certificate_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph(@"/Images/Icons32/certificate_32.png")
            };
            ChargeGroupCommand = new MyGroupCommand()
            {
                Caption = "Начисление",
                ShowCaption = true,
                LargeGlyph = BarIconHelper.GetGlyph(@"/Images/Icons32/price_32.png"),
                SmallGlyph = BarIconHelper.GetGlyph(@"/Images/Icons32/price_32.png")
            };

            // The execute type is kept here as well as being passed to the base constructor.
            _dataFormExecuteType = executeType;
            _openCarRegistrationFormDelegate = del;
            _openCarTempRegistrationFormDelegate = tdel;
            _openCarChangeFormDelegate = chdel;
            _openCarDeregistrationFormDelegate = derdel;
            _openCarInfoFormDelegate = infdel;
            _openStealingFormDelegate = stealdel;
            _openStealingSpecialDocumentFormDelegate = ssddel;
            _openCertificateFormDelegate = certdel;
            _openMortgageFormDelegate = mdel;
            _openOperationFormDelegate = odel;
            _openGISGMPChargeFormDelegate = gisdel;
            _openTimeResolutionFormDelegate = trdel;
            _openCheckupRegisteredCarOperationEditWinFormDelegate = chrdel;
            _openCheckupOtherInspectorateEditWinFormDelegate = chordel;
            _openCheckupOnGroupCarDataWinFormDelegate = chrgdel;
            _openPersonOperationFormDelegate = opdel;
            _openRegisterCarDataWinFormDelegate = regcardel;
            _openRegisterCheckupOperationDataWinFormDelegate = regcheckdel;
            _openRegisterCheckupOtherInspectorateDataWinFormDelegate = regcheckotdel;
            _openRegisterCertificateDataWinFormDelegate = regcerdel;
            _openRegisterTempCertificateDataWinFormDelegate = regtcerdel;
            _openRegisterTimeResolutionDataWinFormDelegate = regtsdel;
            _openRegisterCarTempRegistrationDataWinFormDelegate = regtempregdel;
            _openRegisterMortgageOperationDataWinFormDelegate = regmortdel;
            _openRegisterOperationDataWinFormDelegate = regoperdel;
            _openRegisterCarDeregistrationOperationDataWinFormDelegate = regcarderegdel;

            _openAttractionRegistrationFormDelegate = attrr;
            _openAttractionDeregistrationFormDelegate = attrd;
            _openAttractionRegisterDataWinFormDelegate = attrrr;
            _openAttractionDeregistrationOperationDataWinFormDelegate = attrdd;

            _openActCheckupOnMoreCarEditWinFormDelegate = actdel;
            _openTradingOrganizationIssueWaybillEditWinFormDelegate = traddel;
            _openTransitIssuanceEditWinFormDelegate = transittdel;

            // A missing option or a null ValueData makes the chain yield null, which ?? turns into
            // false; the comparison is exact, so "1" gives true while "0" or " 1" give false. This
            // must run before CreateToolBar, which reads the flag.
            UseOldBacklight = GetDAO<RegionOptionDAO>().Get(257)?.ValueData?.Equals("1") ?? false;

            // The builder is created before the data load below, which passes it to Client.Get.
            statementDataBuilder = new EPGUStatementDataBuilder();
            CreateToolBar();
            // The range runs from midnight one calendar month before today to 23:59:59.059 today;
            // for example, on 15 March it spans 15 February 00:00 to 15 March 23:59:59.059, and on
            // 31 March AddMonths clamps the start to the last day of February.
            CollectionHelper.Refresh(DataCollection, Client.Get(statementDataBuilder,
                new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 0, 0, 0, 0).AddMonths(-1),
                new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59, 59),
                0, Platform.DAL.Common.Current.Inspectorate));
        }

        #region Команды

        /// <summary>
        /// Fields for the statement commands that CreateToolBar places on the toolbar.
        /// </summary>
        private MyCommand _cloneStatementCommand;
        private MyParentCommand _convertOrShowCommand;
        private MyParentCommand _inspectorateChangeCommand;
        private MyParentCommand _changeStatusCommand;
        private MyParentCommand _statusHistoryCommand;
        private MyCommand _statementEditCommand;
        private MyCommand _statementDeleteCommand;
        private MyParentCommand _attachOperationCommand;
        private MyParentCommand _createChargeCommand;

        /// <summary>
        /// Builds a new command object on every read, so each toolbar build gets a fresh instance
        /// with the same caption and icon.
        /// </summary>
        private MyParentCommand ShowChargeCommand
        {
            get { return new MyParentCommand(MyParentCommandType.AllEnabled, ShowCharge) { Caption = @"Просмотреть начисления", LargeGlyph = BarIconHelper.GetGlyph(@"/Images/Icons16/show_charge_16.png"), SmallGlyph = BarIconHelper.GetGlyph(@"/Images/Icons16/show_charge_16.png") }; }
        }

        /// <summary>
        /// Also rebuilt on each read; the third argument comes from
        /// UserHasRights&lt;GISGMPCharge&gt;("IN"), evaluated at the time of the read.
        /// </summary>
        private MyParentCommand LoadPaymentByChargeCommand
        {
            get { return new MyParentCommand(MyParentCommandType.AllEnabled, LoadPaymentByCharge, UserHasRights<GISGMPCharge>("IN")) { Caption = @"Загрузить платежи и квитирования по начислению", LargeGlyph = BarIconHelper.GetGlyph(@"/Images/Icons16/charge_add_payment_16.png"), SmallGlyph = BarIconHelper.GetGlyph(@"/Images/Icons16/charge_add_payment_16.png") }; }
        }

        #endregion

        #region Методы

        #region CreateToolBar

        /// <summary>
        /// The four group buttons built in the constructor; CreateToolBar adds them to the bar and
        /// refills their child lists.
        /// </summary>
        private MyGroupCommand OperationGroupCommand { get; set; }
        private MyGroupCommand PrintGroupCommand { get; set; }
        private MyGroupCommand StatusGroupCommand { get; set; }
        private MyGroupCommand ChargeGroupCommand { get; set; }

        /// <summary>
        /// Holds the execute type given to the constructor.
        /// </summary>
        private DataFormExecuteType _dataFormExecuteType { get; set; }
        protected override void CreateToolBar()
        {
            // Clearing first lets the toolbar be rebuilt without duplicate bars.
            Bars.Clear();

            var commonGroup = new BarModel();
            Bars.Add(commonGroup);

            // groups ends up as the first non-empty result of the lookups below, and n only
            // matters as zero or non-zero.
            List<EPGUServiceType> groups = null;
            int n = 0;
            using (var unitOfWork = new UnitOfWork())
            {
                var dao = new EPGUServiceTypeDAO(unitOfWork);

                // Service-type groups are tried for the current region in the order 4, 2, 7, 3, 9,
                // 10, 1, 8, 6, 5; each later lookup runs only while n is still zero. For example,
                // if group 4 is empty but group 2 returns items, n becomes non-zero and no further
                // lookups run, though n keeps adding that same count afterwards.
                groups = dao.GetByGroupAndRegion(4, (int)Platform.DAL.Common.Current.RegionCode);
                n += groups.Count();
                if (n == 0)
                    groups = dao.GetByGroupAndRegion(2, (int)Platform.DAL.Common.Current.RegionCode);
                n += groups.Count();
                if (n == 0)
                    groups = dao.GetByGroupAndRegion(7, (int)Platform.DAL.Common.Current.RegionCode);
                n += groups.Count();
                if (n == 0)
                    groups = dao.GetByGroupAndRegion(3, (int)Platform.DAL.Common.Current.RegionCode);
                n += groups.Count();
                if (n == 0)
                    groups = dao.GetByGroupAndRegion(9, (int)Platform.DAL.Common.Current.RegionCode);
                n += groups.Count();
                if (n == 0)
                    groups = dao.GetByGroupAndRegion(10, (int)Platform.DAL.Common.Current.RegionCode);
                n += groups.Count();
                if (n == 0)
                    groups = dao.GetByGroupAndRegion(1, (int) Platform.DAL.Common.Current.RegionCode);
                n += groups.Count();
                if (n == 0)
                    groups = dao.GetByGroupAndRegion(8, (int)Platform.DAL.Common.Current.RegionCode);
                n += groups.Count();
                if (n == 0)
                    groups = dao.GetByGroupAndRegion(6, (int)Platform.DAL.Common.Current.RegionCode);
                n += groups.Count();
                if (n == 0)
                    groups = dao.GetByGroupAndRegion(5, (int)Platform.DAL.Common.Current.RegionCode);
                n += groups.Count();
            }
            // Clone, edit and delete are offered only when some service type was found for the
            // region; ShowCommand below is added in every case.
            if (n > 0)
            {
                commonGroup.Commands.Add(CloneStatementCommand);

                commonGroup.Commands.Add(StatementEditCommand);
                commonGroup.Commands.Add(StatementDeleteCommand);
            }
            commonGroup.Commands.Add(ShowCommand);
            if (n > 0)
            {
                commonGroup.Commands.Add(ShowPersonCommand);
            }

            // PrintCommand is read once, so the same instance goes either into the print group
            // (region 50) or straight onto the bar.
            var tmpprint = PrintCommand;
            if ((int)Platform.DAL.Common.Current.RegionCode == 50)
            {
                commonGroup.Commands.Add(PrintGroupCommand);
                // The group's children are cleared before refilling so a repeated build does not
                // duplicate them.
                PrintGroupCommand.Commands.Clear();
                PrintGroupCommand.Commands.Add(tmpprint);
                PrintGroupCommand.Commands.Add(PrintMFCCommand);

            }
            else
            {
                commonGroup.Commands.Add(tmpprint);
            }

            // Operation and charge commands are also offered only when service types were found
            // for the region.
            if (n > 0)
            {
                commonGroup.Commands.Add(OperationGroupCommand);
                OperationGroupCommand.Commands.Clear();

                OperationGroupCommand.Commands.Add(ConvertOrShowCommand);

                OperationGroupCommand.Commands.Add(AttachOperationCommand);

                // ContainsKey is checked first, so a region absent from ListAllowPortal skips the
                // charge group instead of throwing from the indexer; the group appears only when
                // that entry's IsUsedPayment equals UsedPayment.
                if (AllowUseSMEV.ListAllowPortal.ContainsKey((int)Platform.DAL.Common.Current.RegionCode)
                        && AllowUseSMEV.ListAllowPortal[(int) Platform.DAL.Common.Current.RegionCode].IsUsedPayment ==
                        AllowUseSMEV.IsUsedPayment.UsedPayment)
                {
                    commonGroup.Commands.Add(ChargeGroupCommand);
                    ChargeGroupCommand.Commands.Clear();

                    // CreateChargeCommand is read on each build, while ShowChargeCommand and
                    // LoadPaymentByChargeCommand create new instances on every read.
                    ChargeGroupCommand.Commands.Add(CreateChargeCommand);
                    ChargeGroupCommand.Commands.Add(ShowChargeCommand);
                    ChargeGroupCommand.Commands.Add(LoadPaymentByChargeCommand);
                }
            }

            // The status group and the inspectorate-change command are added regardless of n or
            // region.
            commonGroup.Commands.Add(StatusGroupCommand);
            StatusGroupCommand.Commands.Clear();

            StatusGroupCommand.Commands.Add(ChangeStatusCommand);
            StatusGroupCommand.Commands.Add(StatusHistoryCommand);
            commonGroup.Commands.Add(InspectorateChangeCommand);


            // The colour group is chosen from UseOldBacklight, which the constructor must set
            // before this method runs.
            var tableColorGroup = EpguTableHelper.GetColorsGroup(UseOldBacklight);
            commonGroup.Commands.Add(tableColorGroup);


            // When Current.IsMain is set, five commands are disabled; this happens after they are
            // added, so they stay visible but disabled. The flags are set even when n is zero and
            // the commands are not on the bar.
            if (Platform.DAL.Common.Current.IsMain)
            {
                StatementEditCommand.IsEnabled = false;
                StatementDeleteCommand.IsEnabled = false;
                ConvertOrShowCommand.IsEnabled = false;
                CloneStatementCommand.IsEnabled = false;
                AttachOperationCommand.IsEnabled = false;
            }
            // For regions 50, 56, 63 and 47 only edit, delete and clone are disabled;
            // ConvertOrShowCommand and AttachOperationCommand stay enabled here and are disabled
            // only by the IsMain check above.
            if ((int)Platform.DAL.Common.Current.RegionCode == 50 || (int)Platform.DAL.Common.Current.RegionCode == 56 || (int)Platform.DAL.Common.Current.RegionCode == 63 || (int)Platform.DAL.Common.Current.RegionCode == 47)
            {
                StatementEditCommand.IsEnabled = false;
                StatementDeleteCommand.IsEnabled = false;
                CloneStatementCommand.IsEnabled = false;
            }


            // Runs after every command is added and its enabled state is set.
            OnToolbarCreated();
        }

        #endregion

        /// <summary>
        /// Does nothing when no row is selected; otherwise it passes the selected statement to the
        /// ShowCharge overload that takes an item.
        /// </summary>
        private void ShowCharge()
        {
            if (SelectedItem != null)
            {
                ShowCharge(SelectedItem);
            }
        }

        #endregion

    }
}
