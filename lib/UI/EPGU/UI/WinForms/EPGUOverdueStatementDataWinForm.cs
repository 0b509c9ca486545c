/*
 * Grid form of overdue applications that owns none of its collaborators: everything comes from the
 * combined statements form passed to its constructor. That form builds its view model with this
 * form as the view. Every IEPGUStatementDataView member here returns the same member of that form,
 * so commands run from this list open that form's list and edit forms and read its period and day
 * settings. The statements form is disposed when this form closes, so it must be made for this
 * window and not used elsewhere afterwards. The constructor sets the title and the seven columns
 * shown.
 */
using System;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.WinControls;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.EPGU.WinForms;

namespace IS.GTNExpert.UI.EPGU.UI.WinForms
{
    /// <summary>
    /// Просроченные заявления: the applications that have stood in the status of code 43 for more
    /// than two days, with the change of status and the status history. The kinds' list and edit
    /// forms its commands hand an application to, and the other modules' forms, are those of the
    /// combined list it is made with (not shown).
    /// </summary>
    public class EPGUOverdueStatementDataWinForm : FakeEPGUOverdueStatementDataWinForm, IEPGUStatementDataView
    {
        /// <summary>
        /// Source of the view model and of every delegated member below; this form disposes it when
        /// it closes.
        /// </summary>
        private readonly EPGUStatementDataWinForm _statements;

        public EPGUOverdueStatementDataWinForm(EPGUStatementDataWinForm statements)
        {
            Text = "Просроченные заявления";
            _statements = statements;
            // After closing, the delegated members would return members of a disposed form, so the
            // statements form must not outlive this window.
            FormClosed += (s, e) => _statements.Dispose();
            AddColumn("PguId", "Номер заявления", 110);
            AddColumn("StatementDate", "Дата заявления", 110);
            AddColumn("ServiceName", "Услуга", 220);
            AddColumn("FullName", "Заявитель", 200);
            AddColumn("StatusName", "Статус", 180);
            AddColumn("StatusChangeDate", "Дата статуса", 110);
            AddColumn("InspectorateName", "Инспекция", 150);
        }

        protected override IAbstractDataViewModel CreateDataViewModel(DataFormExecuteType executeType, object[] properties)
        {
            // Only executeType and this form are passed on; the model therefore calls back into
            // this form, whose members lead back to the statements form.
            return _statements.NewOverdueStatementDataViewModel(executeType, this);
        }

        #region IEPGUStatementDataView

        /// <summary>
        /// Each member of this region reads the statements form's member on every access, with no
        /// copy kept here, so changes made there show through at once.
        /// </summary>
        public IExecutableForm<EPGUStatementView> EditForm { get { return _statements.EditForm; } }
        public IExecutableForm<EPGUStatementStatus> EPGUStatementStatusEditForm { get { return _statements.EPGUStatementStatusEditForm; } }
        public IExecutableDataForm<EPGUStatementStatusView> EPGUStatementStatusHistoryDataForm { get { return _statements.EPGUStatementStatusHistoryDataForm; } }
        public IEPGUCarRegistrationStatementDataView EPGUCarRegistrationStatementDataWinForm { get { return _statements.EPGUCarRegistrationStatementDataWinForm; } }
        public IEPGUCertificateIssueStatementDataView EPGUCertificateIssueStatementDataWinForm { get { return _statements.EPGUCertificateIssueStatementDataWinForm; } }
        public IEPGUTempCertificateIssueStatementDataView EPGUTempCertificateIssueStatementDataWinForm { get { return _statements.EPGUTempCertificateIssueStatementDataWinForm; } }
        public IEPGUMortgageStatementDataView EPGUMortgageStatementDataWinForm { get { return _statements.EPGUMortgageStatementDataWinForm; } }
        public IEPGUEducationLicenseStatementDataView EPGUEducationLicenseStatementDataWinForm { get { return _statements.EPGUEducationLicenseStatementDataWinForm; } }
        public IEPGUPretentionComissionDataView EPGUPretentionComissionDataWinForm { get { return _statements.EPGUPretentionComissionDataWinForm; } }
        public IEPGUIssueBlankToManufacturerDataView EPGUIssueBlankToManufacturerDataWinForm { get { return _statements.EPGUIssueBlankToManufacturerDataWinForm; } }
        public IEPGUTechnicalEstimationDataView EPGUTechnicalEstimationDataWinForm { get { return _statements.EPGUTechnicalEstimationDataWinForm; } }
        public IEPGUCarCheckupStatementDataView EPGUCarCheckupStatementDataWinForm { get { return _statements.EPGUCarCheckupStatementDataWinForm; } }
        public IEPGUAttractionStatementDataView EPGUAttractionStatementDataWinForm { get { return _statements.EPGUAttractionStatementDataWinForm; } }
        public IEPGUTimeResolutionIssueStatementDataView EPGUTimeResolutionIssueStatementDataWinForm { get { return _statements.EPGUTimeResolutionIssueStatementDataWinForm; } }
        public IExecutableForm<EPGUCarRegistrationStatement> EPGUCarRegistrationStatementEditWinForm { get { return _statements.EPGUCarRegistrationStatementEditWinForm; } }
        public IExecutableForm<EPGUCertificateIssueStatement> EPGUCertificateIssueStatementEditWinForm { get { return _statements.EPGUCertificateIssueStatementEditWinForm; } }
        public IExecutableForm<EPGUTempCertificateIssueStatement> EPGUTempCertificateIssueStatementEditWinForm { get { return _statements.EPGUTempCertificateIssueStatementEditWinForm; } }
        public IExecutableForm<EPGUMortgageStatement> EPGUMortgageStatementEditWinForm { get { return _statements.EPGUMortgageStatementEditWinForm; } }
        public IExecutableForm<EPGUEducationLicenseStatement> EPGUEducationLicenseStatementEditWinForm { get { return _statements.EPGUEducationLicenseStatementEditWinForm; } }
        public IExecutableForm<EPGUPretentionComission> EPGUPretentionComissionEditWinForm { get { return _statements.EPGUPretentionComissionEditWinForm; } }
        public IExecutableForm<EPGUIssueBlankToManufacturer> EPGUIssueBlankToManufacturerEditWinForm { get { return _statements.EPGUIssueBlankToManufacturerEditWinForm; } }
        public IExecutableForm<EPGUTechnicalEstimation> EPGUTechnicalEstimationEditWinForm { get { return _statements.EPGUTechnicalEstimationEditWinForm; } }
        public IExecutableForm<EPGUCarCheckupStatement> EPGUCarCheckupStatementEditWinForm { get { return _statements.EPGUCarCheckupStatementEditWinForm; } }
        public IExecutableForm<EPGUAttractionStatement> EPGUAttractionStatementEditWinForm { get { return _statements.EPGUAttractionStatementEditWinForm; } }
        public IExecutableForm<EPGUTimeResolutionIssueStatement> EPGUTimeResolutionIssueStatementEditWinForm { get { return _statements.EPGUTimeResolutionIssueStatementEditWinForm; } }
        public IExecutableDataForm<EPGUStatementView> EPGURegisterMFCDocumentsDataWinForm { get { return _statements.EPGURegisterMFCDocumentsDataWinForm; } }
        /// <summary>
        /// The period bounds, the day count and the two date editors belong to the statements form;
        /// this form has no filter of its own.
        /// </summary>
        public DateTime? beginDate { get { return _statements.beginDate; } }
        public DateTime? endDate { get { return _statements.endDate; } }
        public decimal missedDays { get { return _statements.missedDays; } }
        public CurrentDateEdit currentDateEditFromI { get { return _statements.currentDateEditFromI; } }
        public CurrentDateEdit currentDateEditToI { get { return _statements.currentDateEditToI; } }

        #endregion
    }
}
