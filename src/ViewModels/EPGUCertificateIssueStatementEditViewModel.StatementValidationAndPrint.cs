/*
 * Checks the required fields of a certificate-issue statement and prints the statement. Which
 * fields are required depends on the pairing of Model.ServiceCode with Current.RegionCode. The
 * validation method collects one DbValidationError per missing field, each tagged with the model
 * property name and a Russian display label. It passes the full list to resultValidateTab for the
 * final bool, and any pairing not listed adds no errors. Printing goes from PrintCommand into
 * Print, which either sends the current region to its own print routine or builds an
 * EPGUCertificateIssueStatementArgument for EPGUBlankWordManager.
 */
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Domain.EPGU.Arguments;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.Platform.Core.Data;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.BLL.EPGU;
using System.Collections.Generic;
using System.Windows.Input;
using System.Data.Entity.Validation;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUCertificateIssueStatementEditViewModel : AbstractEditViewModel<EPGUCertificateIssueStatement, EPGUCertificateIssueStatementDAO, IEPGUCertificateIssueStatementEditView>
    {
        #region Валидация
        /// <summary>
        /// Проверяет необходимые поля, возвращает количество ошибок
        /// </summary>
        private bool IsValidateStatement()
        {
            // Errors are collected here instead of stopping at the first one, so every missing
            // field of the matching branch is reported together. The list stays empty when nothing
            // is missing or when no branch matches the service code and region pair.
            var validationErrors = new List<DbValidationError>();

            //Режим новая
            if (Model.ServiceCode == "CertificateIssueNew")
            {
                // New statements in these regions require the medical certificate and the issue
                // reason. Regions 18 and 69 are in this list but not in the replacement list
                // below, so in those regions only new statements are checked. Regions 46 and 58
                // are not listed here and are handled by their own branches further down.
                if (Current.RegionCode == 48 || Current.RegionCode == 31 || Current.RegionCode == 44 || Current.RegionCode == 18 || Current.RegionCode == 50
                    || Current.RegionCode == 35 || Current.RegionCode == 24 || Current.RegionCode == 36 || Current.RegionCode == 39 || Current.RegionCode == 47
                    || Current.RegionCode == 29 || Current.RegionCode == 69)
                {
                    // Each missing field adds one error keyed through nameof, so the key follows
                    // the property if it is renamed.
                    if (Model.MedicalCertificateNumber == null)
                        validationErrors.Add(new DbValidationError(nameof(Model.MedicalCertificateNumber), "Номер мед. справки"));
                    if (Model.MedicalCertificateIssued == null)
                        validationErrors.Add(new DbValidationError(nameof(Model.MedicalCertificateIssued), "Кем выдана мед. справка"));
                    if (Model.MedicalCertificateIssueDate == null)
                        validationErrors.Add(new DbValidationError(nameof(Model.MedicalCertificateIssueDate), "Дата выдачи мед. справки"));
                    if (Model.IssueReason == null)
                        validationErrors.Add(new DbValidationError(nameof(Model.IssueReason), "Причина выдачи"));
                    // Driver's licence details become required as soon as any one of the three
                    // category flags is set, and comparing with true keeps an unset flag from
                    // triggering the check.
                    if (Model.AII == true || Model.AIII == true || Model.AIV == true)
                    {
                        if (Model.SerieDriversLicense == null)
                            validationErrors.Add(new DbValidationError(nameof(Model.SerieDriversLicense), "Серия вод. удост."));
                        if (Model.NumberDriversLicense == null)
                            validationErrors.Add(new DbValidationError(nameof(Model.NumberDriversLicense), "Номер вод. удост."));
                        if (Model.IssuedDriversLicense == null)
                            validationErrors.Add(new DbValidationError(nameof(Model.IssuedDriversLicense), "Кем выдано вод. удост."));
                        if (Model.IssueDateDriversLicense == null)
                            validationErrors.Add(new DbValidationError(nameof(Model.IssueDateDriversLicense), "Дата выдачи вод. удост."));
                    }
                    // Region 39 also needs both education dates. HasValue tests the same condition
                    // as the null comparisons used in the other branches.
                    if (Current.RegionCode == 39)
                    {
                        if (!Model.EducationDateFrom.HasValue)
                            validationErrors.Add(new DbValidationError(nameof(Model.EducationDateFrom), "Дата начала срока обучения"));
                        if (!Model.EducationDateTo.HasValue)
                            validationErrors.Add(new DbValidationError(nameof(Model.EducationDateTo), "Дата окончания срока обучения"));
                    }
                }
            }
            // This is a separate if rather than an else, so the chain below is evaluated even
            // after the block above has run. Regions 46 and 58 are absent from that block's list,
            // so a statement still matches at most one set of checks. For example, a new statement
            // in region 48 adds its errors above and then fails every condition in this chain.
            if ((Model.ServiceCode == "CertificateIssueNew" && Current.RegionCode == 46))
            {
                // For new statements in region 46, the medical certificate and all four education
                // fields are required, but IssueReason and the licence fields are not checked.
                if (Model.MedicalCertificateNumber == null)
                    validationErrors.Add(new DbValidationError(nameof(Model.MedicalCertificateNumber), "Номер мед. справки"));
                if (Model.MedicalCertificateIssued == null)
                    validationErrors.Add(new DbValidationError(nameof(Model.MedicalCertificateIssued), "Кем выдана мед. справка"));
                if (Model.MedicalCertificateIssueDate == null)
                    validationErrors.Add(new DbValidationError(nameof(Model.MedicalCertificateIssueDate), "Дата выдачи мед. справки"));
                if (Model.EducationName == null)
                    validationErrors.Add(new DbValidationError(nameof(Model.EducationName), "Наименование обр. учреждения"));
                if (Model.EducationAddress == null)
                    validationErrors.Add(new DbValidationError(nameof(Model.EducationAddress), "Адрес обр. учреждения"));
                if (Model.EducationDateFrom == null)
                    validationErrors.Add(new DbValidationError(nameof(Model.EducationDateFrom), "Дата начала срока обучения"));
                if (Model.EducationDateTo == null)
                    validationErrors.Add(new DbValidationError(nameof(Model.EducationDateTo), "Дата окончания срока обучения"));

            }
            //Режим замена
            else if (Model.ServiceCode == "CertificateIssueChange"
                && (Current.RegionCode == 48 || Current.RegionCode == 31 || Current.RegionCode == 44 || Current.RegionCode == 50
                    || Current.RegionCode == 35 || Current.RegionCode == 24 || Current.RegionCode == 36 || Current.RegionCode == 39
                    || Current.RegionCode == 47 || Current.RegionCode == 29))
            {
                {
                    // Replacement statements in these regions require only the reason, labelled as
                    // a replacement reason, plus the licence fields under the same category rule.
                    // The medical certificate and education fields are not checked in this branch.
                    if (Model.IssueReason == null)
                        validationErrors.Add(new DbValidationError(nameof(Model.IssueReason), "Причина замены"));
                    if (Model.AII == true || Model.AIII == true || Model.AIV == true)
                    {
                        if (Model.SerieDriversLicense == null)
                            validationErrors.Add(new DbValidationError(nameof(Model.SerieDriversLicense), "Серия вод. удост."));
                        if (Model.NumberDriversLicense == null)
                            validationErrors.Add(new DbValidationError(nameof(Model.NumberDriversLicense), "Номер вод. удост."));
                        if (Model.IssuedDriversLicense == null)
                            validationErrors.Add(new DbValidationError(nameof(Model.IssuedDriversLicense), "Кем выдано вод. удост."));
                        if (Model.IssueDateDriversLicense == null)
                            validationErrors.Add(new DbValidationError(nameof(Model.IssueDateDriversLicense), "Дата выдачи вод. удост."));
                    }
                }
            }
            else if (Model.ServiceCode == "CertificateIssueChange" && Current.RegionCode == 46)
            {
                // Replacement in region 46 requires the same medical certificate and education
                // fields as a new statement there, plus the reason labelled as a replacement
                // reason.
                if (Model.MedicalCertificateNumber == null)
                    validationErrors.Add(new DbValidationError(nameof(Model.MedicalCertificateNumber), "Номер мед. справки"));
                if (Model.MedicalCertificateIssued == null)
                    validationErrors.Add(new DbValidationError(nameof(Model.MedicalCertificateIssued), "Кем выдана мед. справка"));
                if (Model.MedicalCertificateIssueDate == null)
                    validationErrors.Add(new DbValidationError(nameof(Model.MedicalCertificateIssueDate), "Дата выдачи мед. справки"));
                if (Model.IssueReason == null)
                    validationErrors.Add(new DbValidationError(nameof(Model.IssueReason), "Причина замены"));
                if (Model.EducationName == null)
                    validationErrors.Add(new DbValidationError(nameof(Model.EducationName), "Наименование обр. учреждения"));
                if (Model.EducationAddress == null)
                    validationErrors.Add(new DbValidationError(nameof(Model.EducationAddress), "Адрес обр. учреждения"));
                if (Model.EducationDateFrom == null)
                    validationErrors.Add(new DbValidationError(nameof(Model.EducationDateFrom), "Дата начала срока обучения"));
                if (Model.EducationDateTo == null)
                    validationErrors.Add(new DbValidationError(nameof(Model.EducationDateTo), "Дата окончания срока обучения"));
            }
            else if (Model.ServiceCode == "CertificateIssueNew" && Current.RegionCode == 58)
            {
                // New statements in region 58 check IssueReason under a form-of-training label
                // instead of an issue-reason label, so the same property shows a different message
                // here. The licence fields follow the usual category rule.
                if (Model.MedicalCertificateNumber == null)
                    validationErrors.Add(new DbValidationError(nameof(Model.MedicalCertificateNumber), "Номер мед. справки"));
                if (Model.MedicalCertificateIssued == null)
                    validationErrors.Add(new DbValidationError(nameof(Model.MedicalCertificateIssued), "Кем выдана мед. справка"));
                if (Model.MedicalCertificateIssueDate == null)
                    validationErrors.Add(new DbValidationError(nameof(Model.MedicalCertificateIssueDate), "Дата выдачи мед. справки"));
                if (Model.IssueReason == null)
                    validationErrors.Add(new DbValidationError(nameof(Model.IssueReason), "Форма подготовки"));
                if (Model.AII == true || Model.AIII == true || Model.AIV == true)
                {
                    if (Model.SerieDriversLicense == null)
                        validationErrors.Add(new DbValidationError(nameof(Model.SerieDriversLicense), "Серия вод. удост."));
                    if (Model.NumberDriversLicense == null)
                        validationErrors.Add(new DbValidationError(nameof(Model.NumberDriversLicense), "Номер вод. удост."));
                    if (Model.IssuedDriversLicense == null)
                        validationErrors.Add(new DbValidationError(nameof(Model.IssuedDriversLicense), "Кем выдано вод. удост."));
                    if (Model.IssueDateDriversLicense == null)
                        validationErrors.Add(new DbValidationError(nameof(Model.IssueDateDriversLicense), "Дата выдачи вод. удост."));
                }
            }
            else if (Model.ServiceCode == "CertificateIssueChange" && Current.RegionCode == 58)
            {
                // Replacement in region 58 checks the medical certificate and the licence fields
                // but not IssueReason.
                if (Model.MedicalCertificateNumber == null)
                    validationErrors.Add(new DbValidationError(nameof(Model.MedicalCertificateNumber), "Номер мед. справки"));
                if (Model.MedicalCertificateIssued == null)
                    validationErrors.Add(new DbValidationError(nameof(Model.MedicalCertificateIssued), "Кем выдана мед. справка"));
                if (Model.MedicalCertificateIssueDate == null)
                    validationErrors.Add(new DbValidationError(nameof(Model.MedicalCertificateIssueDate), "Дата выдачи мед. справки"));
                if (Model.AII == true || Model.AIII == true || Model.AIV == true)
                {
                    if (Model.SerieDriversLicense == null)
                        validationErrors.Add(new DbValidationError(nameof(Model.SerieDriversLicense), "Серия вод. удост."));
                    if (Model.NumberDriversLicense == null)
                        validationErrors.Add(new DbValidationError(nameof(Model.NumberDriversLicense), "Номер вод. удост."));
                    if (Model.IssuedDriversLicense == null)
                        validationErrors.Add(new DbValidationError(nameof(Model.IssuedDriversLicense), "Кем выдано вод. удост."));
                    if (Model.IssueDateDriversLicense == null)
                        validationErrors.Add(new DbValidationError(nameof(Model.IssueDateDriversLicense), "Дата выдачи вод. удост."));
                }
            }
            else if (Model.ServiceCode == "AdmissionExaminations" && Current.RegionCode == 58)
            {
                // Admission examinations are validated only in region 58, using the same fields
                // and labels as a new statement there. In any other region this service code adds
                // no errors.
                if (Model.MedicalCertificateNumber == null)
                    validationErrors.Add(new DbValidationError(nameof(Model.MedicalCertificateNumber), "Номер мед. справки"));
                if (Model.MedicalCertificateIssued == null)
                    validationErrors.Add(new DbValidationError(nameof(Model.MedicalCertificateIssued), "Кем выдана мед. справка"));
                if (Model.MedicalCertificateIssueDate == null)
                    validationErrors.Add(new DbValidationError(nameof(Model.MedicalCertificateIssueDate), "Дата выдачи мед. справки"));
                if (Model.IssueReason == null)
                    validationErrors.Add(new DbValidationError(nameof(Model.IssueReason), "Форма подготовки"));
                if (Model.AII == true || Model.AIII == true || Model.AIV == true)
                {
                    if (Model.SerieDriversLicense == null)
                        validationErrors.Add(new DbValidationError(nameof(Model.SerieDriversLicense), "Серия вод. удост."));
                    if (Model.NumberDriversLicense == null)
                        validationErrors.Add(new DbValidationError(nameof(Model.NumberDriversLicense), "Номер вод. удост."));
                    if (Model.IssuedDriversLicense == null)
                        validationErrors.Add(new DbValidationError(nameof(Model.IssuedDriversLicense), "Кем выдано вод. удост."));
                    if (Model.IssueDateDriversLicense == null)
                        validationErrors.Add(new DbValidationError(nameof(Model.IssueDateDriversLicense), "Дата выдачи вод. удост."));
                }
            }

            // The result is whatever bool resultValidateTab produces from the collected list,
            // which may be empty.
            return resultValidateTab(validationErrors);
        }
        #endregion Валидация

        #region Печать документов

        /// <summary>
        /// Each read of this property creates a new RelayCommand bound to Print, so a binding that
        /// reads it more than once gets a separate command object each time.
        /// </summary>
        public ICommand PrintCommand
        {
            get { return new RelayCommand(Print); }
        }

        /// <summary>
        /// Метод печати заполнения заявки
        /// </summary>
        public void Print()
        {
            // Regions 50, 63 and 76 have their own print routines and return right after them, so
            // none of the argument building below runs for those regions.
            if (Current.RegionCode == 50)
            {
                Print50New();
                return;
            }
            if (Current.RegionCode == 63)
            {
                Print63();
                return;
            }
            if (Current.RegionCode == 76)
            {
                Print76();
                return;
            }
            // The argument starts from the current Model and is then filled from view-model state:
            // the looked-up document type, the address text, the birthplace and the education
            // documents.
            EPGUCertificateIssueStatementArgument argument = new EPGUCertificateIssueStatementArgument(Model);

            // The identity document type is looked up by its stored code only when a code is set,
            // with the code cast to long for GetByCode. When the code is null,
            // identityDocumentType keeps whatever value the constructor gave it.
            if (argument.statement.PhysicalIdentityDocumentType != null)
                argument.identityDocumentType = GetDAO<IdentityDocumentTypeDAO>().GetByCode((long)argument.statement.PhysicalIdentityDocumentType);
            // Only the composed full-address string is passed to the argument, not the address
            // object itself.
            argument.physicalAddress = PhysicalAddress.FullAddress;

            argument.physicalBirthplace = PhysicalBirthplace;

            // The view model's education document collection is assigned to the argument directly.
            argument.EPGUEducationDocumentList = EPGUEducationDocumentCollection;

            // When the region code is 48, the literal region-name string is passed as the region
            // label; otherwise the inspectorate's short print name is used. The inspector's
            // initials and the two client options for comma removal and template type are passed
            // along as read.
            EPGUBlankWordManager.PrintLipetskCertificateStatement(argument, Current.RegionCode==48 ? @"Липецкой области" : Current.Inspectorate.ShortPrintName, Current.Inspector.InitialsName,
                ClientOptionManager.RemoveCommas, ClientOptionManager.TemplatesType);
        }

        #endregion Печать документов
    }
}
