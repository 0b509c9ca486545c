/*
 * Collects, clears and saves the image sets tied to each mortgaged car, and checks the statement
 * form before it is saved. An image set belongs to a car when its CurrentObjectId equals the car's
 * DocIndex negated, and all three image methods find sets by that key. TotalSave swaps the key for
 * the car's Id only while one set is saved, then puts it back. IsValidate runs the party-tab check
 * chosen by Model.IsPhysical, then the statement check chosen by ServiceCode and RegionCode, then
 * a unit-number check for region 76. It returns false at the first stage that fails, so each call
 * shows at most one message.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Validation;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.Common.ViewModels.Controls;
using IS.GTNExpert.UI.EPGU.Views;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUMortgageStatementEditViewModel : AbstractEditViewModel<EPGUMortgageStatement, EPGUMortgageStatementDAO, IEPGUMortgageStatementEditView>
    {
        /// <summary>
        /// Builds one flat list of the ImagesEPGU of every set that matches a car, in car order. A
        /// car with DocIndex 2 contributes the images of sets whose CurrentObjectId is -2. An empty
        /// car collection gives an empty list, and sets that match no car are left out. If two cars
        /// share a DocIndex, the matching sets are added once for each of them.
        /// </summary>
        public List<EPGUPhotocopy> TotalGetImagesEPGU()
        {
            // A new list is made on each call, so adding to it or removing from it does not change
            // any set's ImagesEPGU collection.
            var query = new List<EPGUPhotocopy>();

            // Общий список.
            foreach (EPGUMortgagedCar item in EPGUMortgagedCarCollection)
            {
                // Where is evaluated lazily as the loop advances, and the predicate compares
                // against the negated DocIndex of the current car.
                foreach (ImageControlViewModel image in ImageControlViewModelCollection.Where(
                    x => x.CurrentObjectId == Convert.ToInt64(-item.DocIndex)))
                {
                    // AddRange appends the set's images in their own order after those of earlier
                    // sets.
                    query.AddRange(image.ImagesEPGU);
                }
            }

            return query;
        }

        /// <summary>
        /// Empties the pending-delete list of each set that matches a current car, using the same
        /// negated-DocIndex key as TotalGetImagesEPGU. Sets that match no car keep their lists.
        /// </summary>
        public void TotalClearListImagesForDeleteEPGU()
        {
            // Общий список.
            foreach (EPGUMortgagedCar item in EPGUMortgagedCarCollection)
            {
                foreach (ImageControlViewModel image in ImageControlViewModelCollection.Where(
                    x => x.CurrentObjectId == Convert.ToInt64(-item.DocIndex)))
                {
                    // The list is cleared in place, so any code holding a reference to
                    // ListImagesToDeleteEPGU sees it empty.
                    image.ListImagesToDeleteEPGU.Clear();
                }
            }
        }

        /// <summary>
        /// Saves the images of every car in turn. If SaveImages throws for one car, the cars after
        /// it are not saved, and the sets before it have already been saved.
        /// </summary>
        public void TotalSave()
        {
            // Общий список.
            foreach (EPGUMortgagedCar item in EPGUMortgagedCarCollection)
            {
                // The Where runs lazily and reads CurrentObjectId as each set is reached. The body
                // puts the key back before the next set is tested, so changing it inside the loop
                // does not change which sets match.
                foreach (ImageControlViewModel image in ImageControlViewModelCollection.Where(
                    x => x.CurrentObjectId == Convert.ToInt64(-item.DocIndex)))
                {
                    // This rebinds the image set from the temporary negative key to the car's Id
                    // while saving. It must run after the car has been saved and has its Id. The
                    // negative key is restored afterwards, so the Where filter in the other
                    // methods still matches these images.
                    image.CurrentObjectId = item.Id;
                    image.SaveImages();
                    // This line is skipped if SaveImages throws. The set then keeps item.Id as its
                    // key and no longer matches this car in the other methods.
                    image.CurrentObjectId = Convert.ToInt64(-item.DocIndex);
                }
            }
        }

        /// <summary>
        /// The stages run in a fixed order, and a failing stage ends the call. For example, a
        /// physical-person model with no surname shows only the physical-tab message, and the
        /// statement fields are not checked in that call.
        /// </summary>
        protected override bool IsValidate()
        {
            // Only the tab chosen here is checked. Fields on the other party tab are ignored,
            // whatever they hold.
            if (Model.IsPhysical)
            {
                if (!IsValidatePhysicalTab())
                {
                    return false;
                }
            }
            else
            {
                if (!IsValidateJuridicalTab())
                {
                    return false;
                }
            }

            // Runs only after the party tab has passed, so its message never appears together with
            // a party-tab message.
            if (!IsValidateStatement())
            {
                return false;
            }

            // код по делопроизводству
            if (Current.RegionCode == 76)
            {
                // This check applies only in region 76. IsNullOrEmpty fails null and "", but a
                // UnitNumber made only of spaces passes.
                if (string.IsNullOrEmpty(UnitNumber))
                {
                    // The message is shown directly here, not through resultValidateTab, and the
                    // method returns false right after it.
                    _view.ShowMessage("Не заполнен код по делопроизводству", MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return false;
                }
            }

            return true;
        }

        #region Вынесенные методы валидации полей на форме.

        /// <summary>
        /// Реакция на результат проверки формы.
        /// </summary>
        /// <param name="errors">Массив ошибок.</param>
        private bool resultValidateTab(List<DbValidationError> errors)
        {
            // The message starts with a heading and puts each ErrorMessage on its own line in the
            // order the errors were added. For example, missing surname and first name give the
            // heading, then "Фамилия", then "Имя". The PropertyName of each error is not used in
            // the text.
            if (errors.Count > 0)
            {
                string str = "Не заполнены обязательные поля формы:";
                foreach (DbValidationError item in errors)
                {
                    str += Environment.NewLine + item.ErrorMessage;
                }

                // With no view, no message is shown, but the result is still false.
                if (_view != null)
                {
                    _view.ShowMessage(str, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }

                // Any error at all makes the whole tab fail, and an empty list passes.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Логическое обязательства для полей - на вкладке "Залогодатель - физическое лицо".
        /// </summary>
        private bool IsValidatePhysicalTab()
        {
            // Every field is checked before the result is built, so one message lists all missing
            // fields at once. Nullable values fail only when they have no value. Other fields fail
            // only when null, so an empty string passes.
            List<DbValidationError> result = new List<DbValidationError>();

            // Проверка поля.
            if (!Model.PhysicalPersonGroup.HasValue)
            {
                result.Add(new DbValidationError("PhysicalPersonGroup", "Группа"));
            }

            // Проверка поля.
            if (Model.PhysicalSurname == null)
            {
                // A surname of "" is not null and is accepted here.
                result.Add(new DbValidationError("PhysicalSurname", "Фамилия"));
            }

            // Проверка поля.
            if (Model.PhysicalFirstname == null)
            {
                result.Add(new DbValidationError("PhysicalFirstname", "Имя"));
            }

            // Проверка поля.
            if (!Model.PhysicalBirthDate.HasValue)
            {
                result.Add(new DbValidationError("PhysicalBirthDate", "Дата рождения"));
            }

            // Проверка поля.
            if (!Model.PhysicalCitizenship.HasValue)
            {
                result.Add(new DbValidationError("PhysicalCitizenship", "Гражданство"));
            }

            // Проверка поля.
            if (Model.PhysicalRegion == null)
            {
                result.Add(new DbValidationError("PhysicalRegion", "Регион адреса"));
            }

            // Проверка поля.
            if (!Model.PhysicalIdentityDocumentType.HasValue)
            {
                result.Add(new DbValidationError("PhysicalIdentityDocumentType", "Тип удостоверения личности"));
            }

            // Проверка поля.
            if (Model.PhysicalIdentityDocumentNumber == null)
            {
                result.Add(new DbValidationError("PhysicalIdentityDocumentNumber", "№ удостоверения личности"));
            }

            // Проверка поля.
            if (Model.PhysicalIdentityDocumentIssued == null)
            {
                result.Add(new DbValidationError("PhysicalIdentityDocumentIssued", "Кем выдано удостоверение личности"));
            }

            // Проверка поля.
            if (!Model.PhysicalIdentityDocumentIssueDate.HasValue)
            {
                result.Add(new DbValidationError("PhysicalIdentityDocumentIssueDate", "Дата выдачи удостоверения личности"));
            }

            // The list goes to resultValidateTab, which shows the message when the list is not
            // empty.
            return resultValidateTab(result);
        }

        /// <summary>
        /// Логическое обязательства для полей - на вкладке "Залогодатель - юридическое лицо".
        /// </summary>
        private bool IsValidateJuridicalTab()
        {
            // As on the physical tab, each missing field is collected before the result is built.
            // Both the address region and the actual region are required.
            List<DbValidationError> result = new List<DbValidationError>();

            // Проверка поля.
            if (!Model.JuridicalActivityType.HasValue)
            {
                result.Add(new DbValidationError("JuridicalActivityType", "Вид деятельности"));
            }

            // Проверка поля.
            if (Model.JuridicalName == null)
            {
                result.Add(new DbValidationError("JuridicalName", "Наименование"));
            }

            // Проверка поля.
            if (Model.JuridicalInn == null)
            {
                // Only a null INN fails. Its length and characters are not checked here.
                result.Add(new DbValidationError("JuridicalInn", "ИНН"));
            }

            // Проверка поля.
            if (Model.JuridicalOgrn == null)
            {
                result.Add(new DbValidationError("JuridicalOgrn", "ОГРН"));
            }

            // Проверка поля.
            if (Model.JuridicalRegion == null)
            {
                result.Add(new DbValidationError("JuridicalRegion", "Регион адреса"));
            }

            // Проверка поля.
            if (Model.JuridicalRegionFact == null)
            {
                result.Add(new DbValidationError("JuridicalRegionFact", "Фактический регион адреса"));
            }

            // The juridical result goes through the same message path as the physical tab.
            return resultValidateTab(result);
        }

        /// <summary>
        /// Логическое обязательства для полей - на вкладке "Сведения об уведомлении".
        /// </summary>
        private bool IsValidateStatement()
        {
            // At most one branch of the else-if chain runs. ServiceCode is compared with exact,
            // case-sensitive string equality. An unknown code, or a region that the chosen branch
            // does not name, adds no errors, and the check passes. For example, "MortgageNew" with
            // RegionCode 50 passes with no fields checked.
            List<DbValidationError> result = new List<DbValidationError>();

            #region Регистрация уведомления о залоге движимого имущества.

            // The region test is part of the branch condition. So "MortgagePhysical" outside
            // region 76 falls through the remaining branches, which all test other codes, and
            // nothing is checked.
            if (Model.ServiceCode == "MortgagePhysical" && Current.RegionCode == 76)
            {
                // Проверка поля.
                if (!Model.AgreementDate.HasValue)
                {
                    result.Add(new DbValidationError("AgreementDate", "Дата составления договора залога"));
                }

                // Проверка поля.
                if (Model.AgreementNumber == null)
                {
                    result.Add(new DbValidationError("AgreementNumber", "Номер договора залога"));
                }

                // Проверка поля.
                if (Model.MortgageeName == null)
                {
                    result.Add(new DbValidationError("MortgageeName", "Наменование залогодержателя"));
                }

                // Проверка поля.
                if (Model.MortgageeRegion == null)
                {
                    result.Add(new DbValidationError("MortgageeRegion", "Регион адреса залогодержателя"));
                }
            }

            #endregion

            #region Регистрация уведомления(ий) о залоге движимого имущества.

            else if (Model.ServiceCode == "MortgagePhysicalMany" && Current.RegionCode == 76)
            {
                // Проверка поля.
                if (!Model.AgreementDate.HasValue)
                {
                    result.Add(new DbValidationError("AgreementDate", "Дата составления договора залога"));
                }

                // Проверка поля.
                if (Model.AgreementNumber == null)
                {
                    result.Add(new DbValidationError("AgreementNumber", "Номер договора залога"));
                }

                // Проверка поля.
                if (Model.MortgageeName == null)
                {
                    result.Add(new DbValidationError("MortgageeName", "Наменование залогодержателя"));
                }

                // Проверка поля.
                if (Model.MortgageeRegion == null)
                {
                    result.Add(new DbValidationError("MortgageeRegion", "Регион адреса залогодержателя"));
                }
            }

            #endregion

            #region Регистрация уведомления(ий) о залоге движимого имущества.

            else if (Model.ServiceCode == "MortgageJuridical" && Current.RegionCode == 76)
            {
                // Проверка поля.
                if (!Model.AgreementDate.HasValue)
                {
                    result.Add(new DbValidationError("AgreementDate", "Дата составления договора залога"));
                }

                // Проверка поля.
                if (Model.AgreementNumber == null)
                {
                    result.Add(new DbValidationError("AgreementNumber", "Номер договора залога"));
                }

                // Проверка поля.
                if (Model.MortgageeName == null)
                {
                    result.Add(new DbValidationError("MortgageeName", "Наменование залогодержателя"));
                }

                // Проверка поля.
                if (Model.MortgageeRegion == null)
                {
                    result.Add(new DbValidationError("MortgageeRegion", "Регион адреса залогодержателя"));
                }
            }

            #endregion

            #region Новое исчерпывающее уведомление о залоге движимого имущества.

            else if (Model.ServiceCode == "MortgageNew" && Current.RegionCode == 76)
            {
                // Проверка поля.
                if (!Model.AgreementDate.HasValue)
                {
                    result.Add(new DbValidationError("AgreementDate", "Дата составления договора залога"));
                }

                // Проверка поля.
                if (Model.AgreementNumber == null)
                {
                    result.Add(new DbValidationError("AgreementNumber", "Номер договора залога"));
                }

                // Проверка поля.
                if (Model.MortgageeName == null)
                {
                    result.Add(new DbValidationError("MortgageeName", "Наменование залогодержателя"));
                }

                // Проверка поля.
                if (Model.MortgageeRegion == null)
                {
                    result.Add(new DbValidationError("MortgageeRegion", "Регион адреса залогодержателя"));
                }
            }

            #endregion

            #region Внесение изменений в сведения о залоге движимого имущества.

            // Внесение изменений в сведения о залоге движимого имущества.
            else if (Model.ServiceCode == "MortgageChange")
            {
                // Only these five region codes require the certificate fields. Any other region
                // leaves the list empty for this service.
                if (Current.RegionCode == 48
                    || Current.RegionCode == 50
                    || Current.RegionCode == 35
                    || Current.RegionCode == 24
                    || Current.RegionCode == 39)
                {
                    #region Свидетельство о регистрации залога.

                    // Проверка поля.
                    if (Model.MortgageCertificateSerie == null)
                    {
                        result.Add(new DbValidationError("MortgageCertificateSerie", "Серия свидетельства о регистрации залога"));
                    }

                    // Проверка поля.
                    if (Model.MortgageCertificateNumber == null)
                    {
                        result.Add(new DbValidationError("MortgageCertificateNumber", "Номер свидетельства о регистрации залога"));
                    }

                    // Проверка поля.
                    if (Model.MortgageCertificateIssued == null)
                    {
                        result.Add(new DbValidationError("MortgageCertificateIssued", "Кем выдано свидетельство о регистрации залога"));
                    }

                    // Проверка поля.
                    if (!Model.MortgageCertificateIssueDate.HasValue)
                    {
                        result.Add(new DbValidationError("MortgageCertificateIssueDate", "Дата выдачи свидетельства о регистрации залога"));
                    }

                    #endregion
                }
            }

            #endregion

            #region Дубликат свидетельства.

            else if (Model.ServiceCode == "MortgageDuplicate")
            {
                // The certificate series, number, issuer and issue date are required only for
                // these regions.
                if (Current.RegionCode == 48
                    || Current.RegionCode == 50
                    || Current.RegionCode == 35
                    || Current.RegionCode == 24
                    || Current.RegionCode == 39)
                {
                    #region Свидетельство о регистрации залога.

                    // Проверка поля.
                    if (Model.MortgageCertificateSerie == null)
                    {
                        result.Add(new DbValidationError("MortgageCertificateSerie", "Серия свидетельства о регистрации залога"));
                    }

                    // Проверка поля.
                    if (Model.MortgageCertificateNumber == null)
                    {
                        result.Add(new DbValidationError("MortgageCertificateNumber", "Номер свидетельства о регистрации залога"));
                    }

                    // Проверка поля.
                    if (Model.MortgageCertificateIssued == null)
                    {
                        result.Add(new DbValidationError("MortgageCertificateIssued", "Кем выдано свидетельство о регистрации залога"));
                    }

                    // Проверка поля.
                    if (!Model.MortgageCertificateIssueDate.HasValue)
                    {
                        result.Add(new DbValidationError("MortgageCertificateIssueDate", "Дата выдачи свидетельства о регистрации залога"));
                    }

                    #endregion
                }
            }

            #endregion

            // All statement errors are reported together in one message, and an empty list returns
            // true.
            return resultValidateTab(result);
        }
        #endregion

        #region Печать
        /// <summary>
        /// Печать.
        /// </summary>
        public ICommand PrintCommand
        {
            // Each read of the property builds a new RelayCommand that wraps Print, so a binding
            // that reads the property twice gets two different command objects.
            get { return new RelayCommand(Print); }
        }
        #endregion
    }
}
