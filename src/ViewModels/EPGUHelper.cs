/*
 * Helpers for statements that come from the portal: they create a GIS GMP payment charge for a
 * statement and check an applicant before a statement is processed. CreateGISGMPCharge runs a
 * chain of guards: the end status, a region and status pair, the cancelled status and services
 * that allow only one charge. If all pass, it builds the charge through GISGMPChargeDAO and hands
 * it to a form supplied by the caller to finish the add. CheckCharge decides what to do with the
 * existing charge when a service allows only one. Each person check opens its own UnitOfWork, and
 * the violation checks ask through the view whether to continue when violations are found.
 */
using System;
using System.Linq;
using System.Windows;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Domain.EPGU;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU.Helper;
using IS.GTNExpert.DAL.GISGMP;
using IS.GTNExpert.DAL.NSI;
using IS.GTNExpert.Platform.Common.Delegates;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.DAL.AdministrativeViolation;
using IS.GTNExpert.UI.EPGU.UI.WinForms;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.DAL.Operation;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public static partial class EPGUHelper
    {
        /// <summary>
        /// Returns a message for the user, or null when there is nothing to report. Cases are
        /// tested in order. A charge that has no PackageId and was never sent gives the "created
        /// but not sent" message. A sent charge lets the user resend the "waiting for payment"
        /// status. Otherwise a one-charge service gives the "only one charge" message.
        /// </summary>
        public static string CheckCharge(GISGMPChargeView gISGMPChargeView, IEPGUStatement statement)
        {
            if (gISGMPChargeView.PackageId == null && !gISGMPChargeView.IsSended)
            {
                return "Начисление было создано, но не отправлено в ГИС ГМП. Для отправки и последующей простановки статуса заявления 'Ожидает оплаты' произведите отправку в реестре начислений.";
            }
            else if (gISGMPChargeView.IsSended)
            {
                // Both answers return null, so the caller gets no error text whether or not the
                // status is resent to the portal by SetStatusWaitForPayment.
                if (MdiManager.ShowMessage(String.Format("Вы хотите повторно отправить на портал статус 'Ожидает оплаты'?"), "Внимание!", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                    return null;
                else
                {
                    GISGMPChargeDAO.SetStatusWaitForPayment(statement.PguId, null, true);
                    return null;
                }
            }
            else if (DAL.EPGU.Helper.EPGUHelper.CheckCreateOneCharge(statement.ServiceCode))
                return "Возможно создание только одного начисления для заявления";

            return null;
        }

        public static class EPGUGISGMPHelper
        {
            /// <summary>
            /// Создание начисления ГИС ГМП
            /// </summary>
            /// <param name="statement"></param>
            /// <param name="statusCode"></param>
            /// <param name="statusName"></param>
            /// <param name="openGISGMPChargeFormDelegate"></param>
            /// <param name="serviceCode"></param>
            /// <param name="price"></param>
            /// <returns>Error_message</returns>
            public static string CreateGISGMPCharge(IEPGUStatement statement, long? statusCode, string statusName, IExecutableForm<GISGMPChargeView> openGISGMPChargeFormDelegate, string serviceCode = null, int? price = null, long? paymentGroupId = null)
            {
                // The lookups, the charge creation and the form call below all share this unit of
                // work, and it is disposed only after the form's Execute returns.
                using (UnitOfWork unitOfWork = new UnitOfWork(false))
                {
                    // The first guard that fails returns its message, and nothing is created; the
                    // end-status check runs before the region and cancelled-status rules.
                    if (new EPGUStatementViewBLL(Platform.DAL.Common.Current.UserRights, unitOfWork).CheckEndStatus(statusCode, statusName, Platform.DAL.Common.Current.RegionCode))
                        return "Создание начисления из данного статуса невозможно.";

                    // In region 2 only status code 12 passes; any other code, including null, is
                    // refused.
                    if (Platform.DAL.Common.Current.RegionCode == 2 && statusCode != 12)
                        return "Создание начисления из данного статуса невозможно.";

                    // Нельзя создавать при отмененных заявлениях
                    if (statusCode == 100)
                        return "Заявление было отменено, проведение операции невозможно.";

                    var gISGMPCharges = new GISGMPChargeViewDAO(unitOfWork).GetByPguId(statement.PguId);
                    // Проверка возможности создания начислений
                    if (DAL.EPGU.Helper.EPGUHelper.CheckCreateOneCharge(statement.ServiceCode) && gISGMPCharges.Count == 1)
                        return CheckCharge(gISGMPCharges.First(), statement);


                    // The charge is built here before any form is shown; the optional serviceCode
                    // and price are handed straight to CreateCharge.
                    var gISGMPCharge = new GISGMPChargeDAO(unitOfWork).CreateCharge(statement, serviceCode, price);

                    // Technical estimation charges take their BillBillFor text from the name of an
                    // operation type that the user picks in a modal dialog.
                    if (statement.ServiceCode == "TechnicalEstimation")
                    {
                        long operationType = 0;
                        var winForm = new SelectTechnicalEstimationTypeWinForm();
                        // The dialog calls this back to hand over its selection. If it never does,
                        // operationType stays 0, and 0 is the id that GetById receives.
                        winForm.GetOperationTypeMethod = () =>
                        {
                            operationType = winForm.OperationType;
                        };
                        winForm.ShowDialog();
                        gISGMPCharge.BillBillFor = new OperationTypeDAO(unitOfWork).GetById(operationType).Name;
                    }
                    // The form gets the charge as its first parameter. When a payment group is
                    // given, it goes in the fourth slot, and the second and third are left null.
                    object[] parameters = new object[] { gISGMPCharge };

                    if (paymentGroupId != null)
                        parameters = new object[] { gISGMPCharge, null, null, paymentGroupId };

                    // Opens the caller's form in Add mode with the prepared charge; null, meaning
                    // no error, is returned once Execute has come back.
                    openGISGMPChargeFormDelegate.Execute(ExecuteType.Add, null, null, parameters);
                }

                return null;
            }

        }

        public static class CheckPersonHelper
        {
            /// <summary>
            /// Проверка возраста
            /// </summary>
            /// <params name="Id">Id физ лица</params>
            public static bool CheckAge(long persId)
            {
                // Age is the whole number of days since the birth date, divided by 365 with
                // integer division. For example, 5844 days gives 16 and returns true, while 5839
                // days gives 15 and returns false.
                using (UnitOfWork unitOfWn = new UnitOfWork(false))
                {
                    bool result = false;
                    DateTime bthDte = new PersonDAO(unitOfWn).GetBirthDate(persId);

                    if (((DateTime.Now - bthDte).Days / 365) >= 16)
                        result = true;
                    else
                        result = false;

                    return result;
                }
            }

            /// <summary>
            /// Проверка штрафов у заявителя - Выдача справки
            /// </summary>
            /// <params name="Id">Id заявителя</params>
            public static bool CheckPersonViolationsCertificate(IEPGUCertificateIssueStatementDataView view, long persId)
            {
                // Если включен параметр проверки штрафов
                if (ClientOptionManager.CheckFine)
                using (UnitOfWork unitOfWn = new UnitOfWork(false))
                {
                    // Applies only when ClientOptionManager.CheckFine is set. The if has no braces
                    // and covers the whole using block, so with the option off no unit of work is
                    // opened and the method returns true.
                    var vls = new AdministrativeViolationDAO(unitOfWn).CheckPersonViolations(persId);
                    // A null or empty result means no violations. Otherwise the text is shown with
                    // a "Continue?" prompt, and only a No answer returns false; any other answer
                    // falls through to true.
                    if (!String.IsNullOrEmpty(vls) && view.ShowMessage(vls + Environment.NewLine + "Продолжить?", MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.No)
                        return false;
                }

                return true;
            }

            /// <summary>
            /// Проверка штрафов у заявителя - Выдача временной справки
            /// </summary>
            /// <params name="Id">Id заявителя</params>
            public static bool CheckPersonViolationsTempCertificate(IEPGUTempCertificateIssueStatementDataView view, long persId)
            {
                // Если включен параметр проверки штрафов
                if (ClientOptionManager.CheckFine)
                    using (UnitOfWork unitOfWn = new UnitOfWork(false))
                    {
                        // Same flow as the certificate check, for the temporary certificate view,
                        // and it is also skipped when CheckFine is off.
                        var vls = new AdministrativeViolationDAO(unitOfWn).CheckPersonViolations(persId);
                        if (!String.IsNullOrEmpty(vls) && view.ShowMessage(vls + Environment.NewLine + "Продолжить?", MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.No)
                            return false;
                    }

                return true;
            }

            /// <summary>
            /// Проверка штрафов у заявителя - Выдача справки о прохождения осмотра
            /// </summary>
            /// <params name="Id">Id заявителя</params>
            public static bool CheckPersonViolationsTimeResolution(IEPGUTimeResolutionIssueStatementDataView view, long persId)
            {
                // Если включен параметр проверки штрафов
                if (ClientOptionManager.CheckFine)
                    using (UnitOfWork unitOfWn = new UnitOfWork(false))
                {
                    // Same flow again, for the inspection certificate view, and it is gated by
                    // CheckFine in the same way.
                    var vls = new AdministrativeViolationDAO(unitOfWn).CheckPersonViolations(persId);
                    if (!String.IsNullOrEmpty(vls) && view.ShowMessage(vls + Environment.NewLine + "Продолжить?", MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.No)
                        return false;
                }

                return true;
            }

            /// <summary>
            /// Проверка штрафов у заявителя - Постановка на учет
            /// </summary>
            /// <params name="Id">Id заявителя</params>
            public static bool CheckPersonViolationsRegistration(IEPGUCarRegistrationStatementDataView view, long persId)
            {
                // Unlike the three checks above, this one does not look at
                // ClientOptionManager.CheckFine, so violations are queried on every call.
                using (UnitOfWork unitOfWn = new UnitOfWork(false))
                {
                    var vls = new AdministrativeViolationDAO(unitOfWn).CheckPersonViolations(persId);
                    if (!String.IsNullOrEmpty(vls) && view.ShowMessage(vls + Environment.NewLine + "Продолжить?", MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.No)
                        return false;
                }

                return true;
            }

            /// <summary>
            /// Проверка штрафов у заявителя - Постановка на учет (Аттракционы)
            /// </summary>
            /// <params name="Id">Id заявителя</params>
            public static bool CheckPersonViolationsAttraction(IEPGUAttractionStatementDataView view, long persId)
            {
                // Also queries violations whatever the CheckFine option is set to; otherwise the
                // flow matches the registration check.
                using (UnitOfWork unitOfWn = new UnitOfWork(false))
                {
                    var vls = new AdministrativeViolationDAO(unitOfWn).CheckPersonViolations(persId);
                    if (!String.IsNullOrEmpty(vls) && view.ShowMessage(vls + Environment.NewLine + "Продолжить?", MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.No)
                        return false;
                }

                return true;
            }
        }
    }
}
