/*
 * Collects an inspectorate and a date range in a modal dialog, then prints one of several EPGU
 * register reports, chosen by the report type passed to the constructor. The constructor fills the
 * inspectorate list and sets default dates. Selecting an inspectorate, including the constructor's
 * own selection, refills the office-work combo through the SelectedIndexChanged handler. Execute
 * shows the dialog and, only on OK, calls ShowReport. ShowReport fetches rows through the view DAO
 * that matches the report type and passes them, with the dates and an inspectorate name, to
 * EPGUReportManager.
 */
using System;
using System.Linq;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.WinForms;

namespace IS.GTNExpert.UI.EPGU.WinForms {
    public partial class EPGUReportWinForm : AbstractWinForm {
        /// <summary>
        /// Fixed at construction. It picks the DAO and print method in ShowReport, and a value with
        /// no case there makes ShowReport throw.
        /// </summary>
        private Core.Data.Consts.ReportType _reportType;

        #region .ctor

        public EPGUReportWinForm(Core.Data.Consts.ReportType reportType) {
            _reportType = reportType;
            InitializeComponent();

            // Giving the buttons dialog results lets ShowDialog in Execute close and return OK or
            // Cancel without click handlers.
            editFormButtonsControl1.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            editFormButtonsControl1.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;

            // Only a main user may pick another inspectorate; any other user keeps the one
            // preselected below.
            seInspectorate.Properties.ReadOnly = !Current.IsMain;

            // The default period runs from the first day of the current year through today.
            seBeginDate.DateTime = new DateTime(DateTime.Today.Year, 1, 1);
            seEndDate.DateTime = DateTime.Today;

            var inspectorates = new InspectorateDAO(new UnitOfWork(false)).GetAll();
            seInspectorate.Properties.Items.AddRange(inspectorates.ToArray());
            // Assigning SelectedItem raises SelectedIndexChanged, so cbDelo is filled here. A main
            // user gets the inspectorate with the lowest Code. Any other user gets the one whose
            // Id matches Current.Inspectorate_Id, or no selection if none matches.
            if (Current.IsMain) {
                seInspectorate.SelectedItem =
                    inspectorates.OrderBy(x => x.Code).FirstOrDefault();
            }
            else {
                seInspectorate.SelectedItem = inspectorates.Where(x => x.Id == Current.Inspectorate_Id).FirstOrDefault();
            }
            // Hides the office-work row, so the user sees only the inspectorate and the two dates.
            liDelo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        #endregion

        #region Public methods

        private void ShowReport() {
            // An inspectorate whose Code is 0 sends null instead of its Id. For example, Code 0
            // gives null, while Code 7 with Id 42 gives 42.
            var inspectorate_Id = ((Inspectorate) seInspectorate.SelectedItem).Code != 0
                                      ? (long?) ((Inspectorate) seInspectorate.SelectedItem).Id
                                      : null;
            // Stays null, so every GetReport and GetReportAll call below gets no unit number.
            string unitNumber_Id = null;
            // Both date editors allow empty input, and an empty editor yields null here rather
            // than a default date.
            var beginDate = seBeginDate.EditValue as DateTime?;
            var endDate = seEndDate.EditValue as DateTime?;

            switch (_reportType) {
                case Core.Data.Consts.ReportType.EPGUCarRegistration:

                    // The first five cases label the report with the selected inspectorate's name.
                    // The later cases use Current.Inspectorate.Name, whatever is selected in the
                    // combo.
                    EPGUReportManager.PrintCarRegister(
                        new EPGUCarRegistrationStatementViewDAO(new UnitOfWork(false)).
                            GetReport(inspectorate_Id, beginDate, endDate, unitNumber_Id),
                        beginDate, endDate, ((Inspectorate) seInspectorate.SelectedItem).Name,
                        ClientOptionManager.TemplatesType);
                    break;
                case Core.Data.Consts.ReportType.EPGUCheckupRegistration:
                    EPGUReportManager.PrintCheckupRegister(
                        new EPGUCarCheckupStatementViewDAO(new UnitOfWork(false)).
                            GetReport(inspectorate_Id, beginDate, endDate, unitNumber_Id),
                        beginDate, endDate, ((Inspectorate) seInspectorate.SelectedItem).Name,
                        ClientOptionManager.TemplatesType);
                    break;
                // The issue, change and duplicate certificate cases share the same DAO, the same
                // GetReportAll query and the same print call.
                case Core.Data.Consts.ReportType.EPGUCertificateIssue:
                    EPGUReportManager.PrintCertificateRegister(
                        new EPGUCertificateIssueStatementViewDAO(new UnitOfWork(false)).
                            GetReportAll(inspectorate_Id, beginDate, endDate, unitNumber_Id),
                        beginDate, endDate, ((Inspectorate)seInspectorate.SelectedItem).Name,
                        ClientOptionManager.TemplatesType);
                    break;
                case Core.Data.Consts.ReportType.EPGUCertificateChange:
                    EPGUReportManager.PrintCertificateRegister(
                        new EPGUCertificateIssueStatementViewDAO(new UnitOfWork(false)).
                            GetReportAll(inspectorate_Id, beginDate, endDate, unitNumber_Id),
                        beginDate, endDate, ((Inspectorate)seInspectorate.SelectedItem).Name,
                        ClientOptionManager.TemplatesType);
                    break;
                case Core.Data.Consts.ReportType.EPGUCertificateDuplicate:
                    EPGUReportManager.PrintCertificateRegister(
                        new EPGUCertificateIssueStatementViewDAO(new UnitOfWork(false)).
                            GetReportAll(inspectorate_Id, beginDate, endDate, unitNumber_Id),
                        beginDate, endDate, ((Inspectorate)seInspectorate.SelectedItem).Name,
                        ClientOptionManager.TemplatesType);
                    break;
                case Core.Data.Consts.ReportType.EPGUEducantionCertificateReg:
                    EPGUReportManager.PrintEducationRegister(
                        new EPGUEducationLicenseStatementViewDAO(new UnitOfWork(false)).
                            GetReport(inspectorate_Id, beginDate, endDate, unitNumber_Id),
                        beginDate, endDate, Current.Inspectorate.Name,
                        ClientOptionManager.TemplatesType);
                    break;
                case Core.Data.Consts.ReportType.EPGUTechnicalExamination:
                    EPGUReportManager.PrintTechnicalEstimationRegister(
                        new EPGUTechnicalEstimationViewDAO(new UnitOfWork(false)).
                            GetReport(inspectorate_Id, beginDate, endDate, unitNumber_Id),
                        beginDate, endDate, Current.Inspectorate.Name,
                        ClientOptionManager.TemplatesType);
                    break;
                case Core.Data.Consts.ReportType.EPGUPretentionComission:
                    EPGUReportManager.PrintPretentionComissionRegister(
                        new EPGUPretentionComissionViewDAO(new UnitOfWork(false)).
                            GetReport(inspectorate_Id, beginDate, endDate, unitNumber_Id),
                        beginDate, endDate, Current.Inspectorate.Name,
                        ClientOptionManager.TemplatesType);
                    break;
                case Core.Data.Consts.ReportType.EPGUIssueBlankToManufacturer:
                    EPGUReportManager.PrintIssueBlankToManufacturerRegister(
                        new EPGUIssueBlankToManufacturerViewDAO(new UnitOfWork(false)).
                            GetReport(inspectorate_Id, beginDate, endDate, unitNumber_Id),
                        beginDate, endDate, Current.Inspectorate.Name,
                        ClientOptionManager.TemplatesType);
                    break;
                case Core.Data.Consts.ReportType.EPGUAttractionPersonReg:
                    EPGUReportManager.PrintAttractionRegister(
                        new EPGUAttractionStatementViewDAO(new UnitOfWork(false)).
                            GetReport(inspectorate_Id, beginDate, endDate, unitNumber_Id),
                        beginDate, endDate, Current.Inspectorate.Name,
                        ClientOptionManager.TemplatesType);
                    break;
                default:
                    // Any report type without a case ends here, and nothing is printed.
                    throw new ApplicationException("Неизвестный ReportType.");
            }
            
        }

        /// <summary>
        /// Returns true when the user confirmed and the report ran, and false on Cancel or when the
        /// dialog is closed. The finally block restores the cursor even when ShowReport throws, and
        /// the exception still reaches the caller.
        /// </summary>
        public bool Execute() {
            if (ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                try {
                    MdiManager.SetWaitCursor();
                    ShowReport();
                }
                finally {
                    MdiManager.SetDefaultCursor();
                }
                return true;
            }
            return false;
        }

        #endregion

        /// <summary>
        /// Rebuilds the office-work list for the newly selected inspectorate: EPGUOfficeWork rows
        /// carrying its Id, sorted by UnitNumber, with the first one selected. The list stays empty
        /// when the selection is not an Inspectorate, and the unit of work is disposed after the
        /// query.
        /// </summary>
        private void seInspectorate_SelectedIndexChanged(object sender, EventArgs e) {
            cbDelo.Properties.Items.Clear();
            if (seInspectorate.SelectedItem is Inspectorate) {
                using (var unitOfWork = new UnitOfWork(false)) {
                    var delos = unitOfWork.DbSet<Core.Data.EPGUOfficeWork>().Where(x => x.Inspectorate_Id == ((Inspectorate)seInspectorate.SelectedItem).Id).OrderBy(x => x.UnitNumber).ToList();
                    cbDelo.Properties.Items.AddRange(delos.ToArray());
                    cbDelo.SelectedIndex = 0;
                }
            }
        }
    }
}
