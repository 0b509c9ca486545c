/*
 * Shows the slots of one visit time as rows of time, duration, status and application number, with
 * that time in the title. It also hands out the edit forms for car registration, car checkup and
 * certificate issue applications that its view model may ask for.
 */
using System;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.WinForms;
using IS.GTNExpert.UI.EPGU.UI.Views;
using IS.GTNExpert.UI.EPGU.ViewModels;

namespace IS.GTNExpert.UI.EPGU.WinForms
{
    /// <summary>
    /// The slots of one visit time and service: properties are the visit time, the slot service's
    /// Id and its portal code.
    /// </summary>
    public class EPGUSlotsScheduleShowDataWinForm : AbstractDataWinForm<SlotsSchedule>, IEPGUSlotsScheduleShowView
    {
        public EPGUSlotsScheduleShowDataWinForm()
        {
            Text = "Слоты записи на приём";
            AddColumn("VisitTime", "Дата и время записи на прием", 190);
            AddColumn("Duration", "Длительность, мин", 130);
            AddColumn("Status", "Статус", 100);
            AddColumn("PguId", "Номер заявления", 150);
        }

        /// <summary>
        /// A slot has no edit form: the list adds and deletes slots itself.
        /// </summary>
        public IExecutableForm<SlotsSchedule> EditForm
        {
            get { return null; }
        }

        public IExecutableForm<EPGUCarRegistrationStatement> EPGUCarRegistrationStatementEditForm
        {
            // Each read builds a new car registration list form through MainWinForm and returns
            // that form's edit form; the checkup form below is got the same way.
            get { return IS.GTNExpert.Start.MainWinForm.NewCarRegistrationStatementDataWinForm().EditForm; }
        }

        public IExecutableForm<EPGUCarCheckupStatement> EPGUCarCheckupStatementEditForm
        {
            get { return IS.GTNExpert.Start.MainWinForm.NewCarCheckupStatementDataWinForm().EditForm; }
        }

        public IExecutableForm<EPGUCertificateIssueStatement> EPGUCertificateIssueStatementEditForm
        {
            get { return new EPGUCertificateIssueStatementEditWinForm(); }
        }

        protected override IAbstractDataViewModel CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            // The first property, the visit time, is added to the title as day.month.four-digit
            // year and 24-hour time; with null or empty properties the title stays plain. The
            // execute type is not passed to the view model, which takes only the view and the
            // properties.
            Text = "Слоты записи на приём" + (properties != null && properties.Length > 0 ? " на " + String.Format("{0:dd.MM.yyyy HH:mm}", properties[0]) : "");
            return new EPGUSlotsScheduleShowViewModel(this, properties);
        }
    }
}
