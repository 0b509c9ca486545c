/*
 * Lists tractor-driver certificate issue statements with period and days-of-absence filters,
 * tinted rows and add-menu commands. It keeps no view-model field of its own. CreateDataViewModel
 * unpacks four execute properties into the view model, and the base form holds the result. Row
 * painting and RunCommand therefore cast the base ViewModel back to the certificate type. The only
 * stored constructor dependency is the physical-person form factory.
 */
using System;
using System.Windows.Forms;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Common.Delegates;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.Helpers;
using IS.GTNExpert.UI.EPGU.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    /// <summary>
    /// Реестр заявлений на выдачу удостоверения тракториста-машиниста: период, список с подсветкой
    /// просрочек и команды модели представления. Execute takes the forms of other modules
    /// (certificate operation, GIS GMP charge, register of certificates) and whether the list is
    /// opened outside the register.
    /// </summary>
    public class EPGUCertificateIssueStatementDataWinForm : FakeEPGUCertificateIssueStatementDataWinForm, IEPGUCertificateIssueStatementDataView
    {
        /// <summary>
        /// The only injected dependency; this view offers a physical-person form but no juridical
        /// one.
        /// </summary>
        private readonly Func<IExecutableForm<PhysicalPerson>> _physicalPersonEditForm;
        private readonly DateTimePicker[] _period;
        private readonly NumericUpDown _missedDays;

        public EPGUCertificateIssueStatementDataWinForm(Func<IExecutableForm<PhysicalPerson>> physicalPersonEditForm)
        {
            Text = "Заявления на выдачу удостоверения тракториста-машиниста";
            _physicalPersonEditForm = physicalPersonEditForm;
            _period = AddPeriod();
            // AddDaysOfAbsence is handed the pickers, so AddPeriod has to run first.
            _missedDays = AddDaysOfAbsence(_period);

            AddColumn("CustomPguId", "Номер заявления", 130);
            AddColumn("StatementDate", "Дата заявления", 110);
            AddColumn("ServiceName", "Услуга", 200);
            AddColumn("FullName", "Заявитель", 200);
            AddColumn("PhysicalBirthDate", "Дата рождения", 100);
            AddColumn("StatusName", "Статус", 180);
            AddColumn("StatusChangeDate", "Дата статуса", 110);
            AddColumn("InspectorateName", "Инспекция", 150);
            AddColumn("NotFromPortal", "Введено вручную", 70);
            AddColumn("HasOperation", "Операция", 70);
            AddColumn("Charges", "Начисления", 150);
            Grid.RowPrePaint += (s, e) =>
            {
                EPGUCertificateIssueStatementView item = Grid.Rows[e.RowIndex].DataBoundItem as EPGUCertificateIssueStatementView;
                // ViewModel is null until the base form holds what CreateDataViewModel returned,
                // so rows painted earlier keep their default colour. The cast assumes exactly that
                // returned type.
                if (item != null && ViewModel != null)
                    Grid.Rows[e.RowIndex].DefaultCellStyle.BackColor = EpguTableHelper.GetRowColor(item, ((EPGUCertificateIssueStatementDataViewModel)ViewModel).UseOldBacklight);
            };
        }

        protected override IAbstractDataViewModel CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            // properties must hold, in order: a certificate form opener, a GIS GMP charge opener,
            // a register opener and a boxed bool. A shorter array throws IndexOutOfRangeException,
            // a wrong type throws InvalidCastException, and null in the fourth slot throws
            // NullReferenceException on unboxing.
            return new EPGUCertificateIssueStatementDataViewModel(executeType, this,
                (OpenCertificateFormDelegate)properties[0], (OpenGISGMPChargeFormDelegate)properties[1],
                (OpenRegisterCertificateDataWinFormDelegate)properties[2], (Boolean)properties[3]);
        }

        /// <summary>
        /// An entry of the add menu opens a new application of its service type, for a physical
        /// or a juridical person.
        /// </summary>
        protected override void RunCommand(MyCommand command)
        {
            // Add-menu entries are MyEPGUCommand; anything else reaches the base handler.
            MyEPGUCommand add = command as MyEPGUCommand;
            if (add != null)
            {
                // Enabled entries call AddStatement on the cast view model. A disabled entry is
                // consumed by the return and never reaches the base form.
                if (add.IsEnabled)
                    ((EPGUCertificateIssueStatementDataViewModel)ViewModel).AddStatement(add.ServiceTypeId, add.IsPhysical);
                return;
            }
            base.RunCommand(command);
        }

        #region IEPGUCertificateIssueStatementDataView

        /// <summary>
        /// Forwards to EPGUCertificateIssueStatementEditForm, which builds a new parameterless edit
        /// form on each read.
        /// </summary>
        public IExecutableForm<EPGUCertificateIssueStatement> EditForm
        {
            get { return EPGUCertificateIssueStatementEditForm; }
        }

        public IExecutableForm<EPGUCertificateIssueStatement> EPGUCertificateIssueStatementEditForm
        {
            get { return new EPGUCertificateIssueStatementEditWinForm(); }
        }

        public IExecutableForm<EPGUStatementStatus> EPGUStatementStatusEditForm
        {
            get { return new EPGUStatementStatusEditWinForm(); }
        }

        public IExecutableDataForm<EPGUStatementStatusView> EPGUStatementStatusHistoryDataForm
        {
            get { return new EPGUStatementStatusHistoryDataWinForm(); }
        }

        public IExecutableForm<PhysicalPerson> PhysicalPersonEditForm
        {
            get { return _physicalPersonEditForm(); }
        }

        public DateTime? beginDate
        {
            // Midnight of the chosen day, or null if the picker is unchecked.
            get { return _period[0].Checked ? _period[0].Value.Date : (DateTime?)null; }
        }

        public DateTime? endDate
        {
            // Last tick of the chosen day: a picker on day D gives D 23:59:59.9999999, so the end
            // bound takes in the whole day.
            get { return _period[1].Checked ? _period[1].Value.Date.AddDays(1).AddTicks(-1) : (DateTime?)null; }
        }

        public decimal missedDays
        {
            get { return _missedDays.Value; }
        }

        #endregion
    }
}
