/*
 * Saves and validates a statement for a vehicle technical inspection, together with its vehicle
 * and TrakMash rows and the scanned images attached to each. SaveChanges assigns a PguId if none
 * is set and runs the base save. It then deletes removed vehicle rows, adds new ones linked to
 * Model.Id, and saves every document image control under that Id. Next it deletes photocopies that
 * are no longer shown and, last of all, saves the per-vehicle images through TotalSave.
 * SaveAndExit picks a save mode by execute type and then writes status records. IsValidate checks
 * the required fields of the physical or juridical tab first, then rules that apply only to region
 * 76.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.AccessControl;
using System.Windows;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.DAL.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.SMEV;
using IS.GTNExpert.Platform.Core.Data.Enum;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;
using System.Data.Entity;
using System.Data.Entity.Validation;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    /// <summary>
    /// Модель представления для режима просмотра/экспертирования заявления о проведении техосмотра
    /// </summary>
    public partial class EPGUCarCheckupStatementEditViewModel : AbstractEditViewModel<EPGUCarCheckupStatement, EPGUCarCheckupStatementDAO, IEPGUCarCheckupStatementEditView>
    {
        protected override void SaveChanges()
        {
            // A PguId is requested only when the field is null or empty, so a statement that
            // already has one keeps it on every later save.
            if ((PguId == String.Empty) || (PguId == null))
            {
                // Region 76 builds its id from the inspectorate (Model.Inspectorate, or the
                // current inspectorate code when that is null), UnitNumber, and the theme code of
                // the service type found by service code and region. For this reason IsValidate
                // requires UnitNumber in that region.
                if (Platform.DAL.Common.Current.RegionCode == 76)
                {
                    PguId = Client.GetEPGUStatementPguId76((Model.Inspectorate ?? Platform.DAL.Common.Current.InspectorateCode), UnitNumber, GetDAO<EPGUServiceTypeDAO>().GetByServiceCode(Model.ServiceCode, (int)Platform.DAL.Common.Current.RegionCode).ThemeCode);
                }
                else
                {
                    // Every other region takes the numeric id from the client and stores its
                    // string form.
                    PguId = Client.GetEPGUCarCheckupStatementPguId().ToString();
                }
            }

            // Everything below reads Model.Id, so it must run after the base save.
            base.SaveChanges();
            // Removed rows are deleted and committed one at a time, each in its own DAO call,
            // before any new rows are added.
            foreach (EPGUCheckupCar checkupCar in DeletedCheckupCars)
            {
                GetDAO<EPGUCheckupCarDAO>().DeleteAndCommit(checkupCar.Id);
            }

            foreach (EPGUCheckupTrakMash checkupTrakMash in DeletedEPGUCheckupTrakMashs)
            {
                GetDAO<EPGUCheckupTrakMashDAO>().DeleteAndCommit(checkupTrakMash.Id);
            }

            using (var uow = new UnitOfWork())
            {
                foreach (var epguCheckupCar in EPGUCheckupCarCollection)
                {
                    // A row with no statement Id is treated as new. It is linked to Model.Id and
                    // queued for insert. Rows that already have an Id are not touched here.
                    if (!epguCheckupCar.EPGUCarCheckupStatement_Id.HasValue)
                    {
                        epguCheckupCar.EPGUCarCheckupStatement_Id = Model.Id;
                        uow.DbSet<EPGUCheckupCar>().Add(epguCheckupCar);
                    }
                }
                // One commit inserts all new vehicle rows. TrakMash rows get their own unit of
                // work and commit below.
                uow.SaveChanges();
            }
            using (var uow = new UnitOfWork())
            {
                foreach (var epguCheckupTrakMash in EPGUCheckupTrakMashCollection)
                {
                    if (!epguCheckupTrakMash.EPGUCarCheckupStatement_Id.HasValue)
                    {
                        epguCheckupTrakMash.EPGUCarCheckupStatement_Id = Model.Id;
                        uow.DbSet<EPGUCheckupTrakMash>().Add(epguCheckupTrakMash);
                    }
                }
                uow.SaveChanges();
            }

            // Each document image control is pointed at the statement's Id before SaveImages, so
            // its images are stored against this statement.
            ImageControlModelEmpoweredIdentityDocument.CurrentObjectId = Model.Id;
            ImageControlModelEmpoweredIdentityDocument.SaveImages();

            ImageControlModelEmpoweredPowerDocument.CurrentObjectId = Model.Id;
            ImageControlModelEmpoweredPowerDocument.SaveImages();

            ImageControlModelPersonalData.CurrentObjectId = Model.Id;
            ImageControlModelPersonalData.SaveImages();

            ImageControlModelIdentityDocument.CurrentObjectId = Model.Id;
            ImageControlModelIdentityDocument.SaveImages();

            ImageControlModelDriversCertificate.CurrentObjectId = Model.Id;
            ImageControlModelDriversCertificate.SaveImages();

            ImageControlModelEgrul.CurrentObjectId = Model.Id;
            ImageControlModelEgrul.SaveImages();

            ImageControlModelEgrip.CurrentObjectId = Model.Id;
            ImageControlModelEgrip.SaveImages();

            ImageControlModelPayment.CurrentObjectId = Model.Id;
            ImageControlModelPayment.SaveImages();

            ImageControlModelTax.CurrentObjectId = Model.Id;
            ImageControlModelTax.SaveImages();

            ImageControlModelGostax.CurrentObjectId = Model.Id;
            ImageControlModelGostax.SaveImages();

            ImageControlModelDocumentConfirmingAgreementToDriveStatement.CurrentObjectId = Model.Id;
            ImageControlModelDocumentConfirmingAgreementToDriveStatement.SaveImages();

            ImageControlModelSvrStatement.CurrentObjectId = Model.Id;
            ImageControlModelSvrStatement.SaveImages();

            ImageControlModelOsagoStatement.CurrentObjectId = Model.Id;
            ImageControlModelOsagoStatement.SaveImages();

            ImageControlModelTotal.CurrentObjectId = Model.Id;
            ImageControlModelTotal.SaveImages();

            ImageControlModelPsmStatement.CurrentObjectId = Model.Id;
            ImageControlModelPsmStatement.SaveImages();

            ImageControlModelTrakMashStatement.CurrentObjectId = Model.Id;
            ImageControlModelTrakMashStatement.SaveImages();

            ImageControlModelTransitStatement.CurrentObjectId = Model.Id;
            ImageControlModelTransitStatement.SaveImages();

            // AddRange appends the images held by the per-vehicle controls to whatever
            // OutputImages already contains. Any photocopy loaded at open (InputImages) that is
            // missing from that list is then deleted. For example, if inputs are A, B and C and
            // outputs are A and C, only B is deleted.
            OutputImages.AddRange(TotalGetImagesEPGU());
            foreach (EPGUPhotocopy epguPhotocopy in InputImages)
            {
                if (!OutputImages.Contains(epguPhotocopy))
                {
                    GetDAO<EPGUPhotocopyDAO>().DeleteAndCommit(epguPhotocopy.Id);
                }
            }

            // Runs last because it binds vehicle images to vehicle Ids, which exist only after the
            // inserts above were committed.
            TotalSave();
        }

        protected override void SaveAndExit()
        {
            // In read-only mode nothing is saved and no status is written.
            if (!IsReadOnly)
            {
                if (_executeType == ExecuteType.SMEV)
                {
                    bool isSaved = false;
                    // In SMEV mode the first save calls Save(false) and, if it succeeds, sets
                    // AllowSmev and notifies the view. From then on every save calls Save(true).
                    if (!AllowSmev)
                    {
                        if (Save(false))
                        {
                            AllowSmev = true;
                            OnPropertyChanged(() => AllowSmev);
                            isSaved = true;
                        }
                    }
                    else
                    {
                        isSaved = Save(true);
                    }
                    // Follow-up writes run only after a successful save of a statement that has a
                    // database Id.
                    if (Model.Id != 0 && isSaved)
                    {
                        using (var uow = new UnitOfWork())
                        {
                            // Copies the statement's PguId onto the SMEV question created from
                            // this form, but only if that question was already stored.
                            if ((CreatedFNSSMEVQuestion != null) && (CreatedFNSSMEVQuestion.Id != 0))
                            {
                                new SMEVQuestionDAO(uow).GetById(CreatedFNSSMEVQuestion.Id).PguId = Model.PguId;
                            }
                            // In region 76 the existing statuses for this PguId are deleted before
                            // the first statuses are generated again. As a result, repeated saves
                            // replace the status list instead of adding to it.
                            if (Platform.DAL.Common.Current.RegionCode == 76)
                            {
                                var epguStatementStatusDao = new EPGUStatementStatusDAO(uow);
                                epguStatementStatusDao.DeleteStatusByPguId(Model.PguId);

                                var statuses = new GenerateFirstStatusesAfterCreateStatementFactory(Platform.DAL.Common.Current.RegionCode).GetGenerator().GenerateFirstStatusesAfterCreateStatementCarCheckup(dateTimeCreateViewModel, Model.PguId, Model.ServiceCode, Model.CheckupDate, Platform.DAL.Common.Current.RegionCode, Platform.DAL.Common.Current.Inspector_Id);
                                foreach (var epguStatementStatus in statuses) epguStatementStatusDao.Add(epguStatementStatus);
                            }
                            // A single commit writes the question's PguId together with the
                            // regenerated statuses.
                            uow.SaveChanges();
                        }
                    }
                }
                else
                {
                    // Outside SMEV mode a status is added only when Save(true) succeeds.
                    if (Save(true))
                    {
                        using (var uow = new UnitOfWork())
                        {
                            var statement = new EPGUCarCheckupStatementViewDAO(uow).GetById(Model.Id);
                            // The stored view row decides this step. When its OrderNumber is 3 and
                            // a checkup date is set, one status record is added. The status type
                            // is found by the service type's Id and the number 3, and the record
                            // is stamped with the current inspector, the PguId and the current
                            // time. Only in this case is the execution-finished event raised here.
                            if (statement.OrderNumber==3){
                                if (Model.CheckupDate != null)
                                {
                                    var st = new EPGUStatementStatusTypeDAO(uow).GetOneByServiceTypeAfterNumber(new
                                                           EPGUServiceTypeDAO(uow).GetByServiceCode(Model.ServiceCode, (int)Platform.DAL.Common.Current.RegionCode).Id,
                                                           3);
                                        var epguStatementStatus = new EPGUStatementStatus();
                                        epguStatementStatus.Inspector = Platform.DAL.Common.Current.Inspector_Id;
                                        epguStatementStatus.Object_Id = Model.PguId;
                                        epguStatementStatus.StatusChangeDate = DateTime.Now;
                                        epguStatementStatus.StatusCode = st.Id;
                                        new EPGUStatementStatusDAO(uow).Add(epguStatementStatus);
                                        uow.SaveChanges();
                                        RaiseExecutionFinishedEvent(Model);
                                }
                            }
                     }
                  }
                }
            }
        }

        public List<EPGUPhotocopy> TotalGetImagesEPGU()
        {
            // Returns the images of every control keyed to a vehicle or TrakMash row. SaveChanges
            // uses this list to decide which loaded photocopies to keep.
            var allImagesEPGU = new List<EPGUPhotocopy>();
            foreach (var checkupCar in EPGUCheckupCarCollection)
            {
                // Image controls for a vehicle are keyed by the negated DocIndex, also after the
                // vehicle has a database Id; the same key is used in the clear and save passes below, so
                // all three must agree.
                foreach (var imageControlViewModel in ImageControlViewModelCollection.Where(x => x.CurrentObjectId == Convert.ToInt64(-checkupCar.DocIndex)))
                {
                    allImagesEPGU.AddRange(imageControlViewModel.ImagesEPGU);
                }
            }

            foreach (var checkupTrakMash in EPGUCheckupTrakMashCollection)
            {
                // TrakMash rows use the same negated-DocIndex key as vehicles. For example,
                // DocIndex 3 selects the controls whose CurrentObjectId is -3.
                foreach (var imageControlViewModel in ImageControlViewModelCollection.Where(x => x.CurrentObjectId == Convert.ToInt64(-checkupTrakMash.DocIndex)))
                {
                    allImagesEPGU.AddRange(imageControlViewModel.ImagesEPGU);
                }
            }

            return allImagesEPGU;
        }

        public void TotalClearListImagesForDeleteEPGU()
        {
            // Empties the pending-delete lists of each vehicle and TrakMash row's image controls,
            // matching controls by the same negated-DocIndex key.
            foreach (var checkupCar in EPGUCheckupCarCollection)
            {
                foreach (var imageControlViewModel in ImageControlViewModelCollection.Where(x => x.CurrentObjectId == Convert.ToInt64(-checkupCar.DocIndex)))
                {
                    imageControlViewModel.ListImagesToDeleteEPGU.Clear();
                }
            }

            foreach (var checkupTrakMash in EPGUCheckupTrakMashCollection)
            {
                foreach (var imageControlViewModel in ImageControlViewModelCollection.Where(x => x.CurrentObjectId == Convert.ToInt64(-checkupTrakMash.DocIndex)))
                {
                    imageControlViewModel.ListImagesToDeleteEPGU.Clear();
                }
            }
        }

        public void TotalSave()
        {
            foreach (var checkupCar in EPGUCheckupCarCollection)
            {
                foreach (var imageControlViewModel in ImageControlViewModelCollection.Where(x => x.CurrentObjectId == Convert.ToInt64(-checkupCar.DocIndex)))
                {
                    // Rebinding moves the images from the temporary negative key to the saved
                    // vehicle Id, so this must run after the vehicles were added and committed in
                    // SaveChanges, when checkupCar.Id is set. The negative key is restored afterwards.
                    imageControlViewModel.CurrentObjectId = checkupCar.Id;
                    imageControlViewModel.SaveImages();
                    imageControlViewModel.CurrentObjectId = Convert.ToInt64(-checkupCar.DocIndex);
                }
            }

            foreach (var checkupTrakMash in EPGUCheckupTrakMashCollection)
            {
                // TrakMash images are rebound to the saved row Id in the same way as vehicles.
                // Restoring the negative key afterwards keeps the filters in TotalGetImagesEPGU
                // and TotalClearListImagesForDeleteEPGU matching these controls.
                foreach (var imageControlViewModel in ImageControlViewModelCollection.Where(x => x.CurrentObjectId == Convert.ToInt64(-checkupTrakMash.DocIndex)))
                {
                    imageControlViewModel.CurrentObjectId = checkupTrakMash.Id;
                    imageControlViewModel.SaveImages();
                    imageControlViewModel.CurrentObjectId = Convert.ToInt64(-checkupTrakMash.DocIndex);
                }
            }
        }

        /// <summary>
        /// Валидация заполненных полей
        /// </summary>
        protected override bool IsValidate()
        {
            // Only one tab is checked, chosen by Model.IsPhysical. The tab check shows its own
            // message, and a failure returns before any regional rule runs.
            if (Model.IsPhysical)
            {
                if (!IsValidatePhysicalTab()) return false;
            }
            else
            {
                if (!IsValidateJuridicalTab()) return false;
            }
            if (Platform.DAL.Common.Current.RegionCode == 76)
            {
                // In region 76, UnitNumber is needed to build the PguId in SaveChanges.
                if (String.IsNullOrEmpty(UnitNumber))
                {
                    _view.ShowMessage("Не заполнен код по делопроизводству", MessageBoxButton.OK, MessageBoxImage.Warning);
                    return false;
                }
            }
            if ((Platform.DAL.Common.Current.RegionCode == 76))
            {
                if ((Model.CheckupDate != null))
                {
                    // The latest allowed checkup date is seven weekdays after the statement date,
                    // at 23:59:59. Only Saturday and Sunday are skipped. For example, a statement
                    // dated Monday the 10th steps through Tue 11, Wed 12, Thu 13, Fri 14, Mon 17,
                    // Tue 18 and Wed 19, giving Wednesday the 19th at 23:59:59.
                    // StatementDate.Value is read without a check, so StatementDate must be set
                    // whenever CheckupDate is.
                    int days = 7;
                    DateTime newDate = new DateTime(Model.StatementDate.Value.Year, Model.StatementDate.Value.Month, Model.StatementDate.Value.Day, 23, 59, 59);
                    while (days > 0)
                    {
                        newDate = newDate.AddDays(1);
                        if (newDate.DayOfWeek != DayOfWeek.Saturday &&
                            newDate.DayOfWeek != DayOfWeek.Sunday)
                            days--;
                    }
                    // Because the limit is 23:59:59, any time on the last allowed day passes. The
                    // message shows only the date.
                    if (Model.CheckupDate > newDate)
                        {
                            _view.ShowMessage("Дата не может быть установлена позднее чем " + String.Format("{0:dd.MM.yyyy}", newDate), MessageBoxButton.OK, MessageBoxImage.Warning);
                            return false;
                        }
                 }

            }
            if ((Platform.DAL.Common.Current.RegionCode == 76))
            {
                // For a stored statement whose view row has OrderNumber 4, the checkup date can no
                // longer be cleared. New statements (Id 0) skip this check.
                if ((Model != null) && (Model.Id != 0))
                {
                    using (var uow = new UnitOfWork())
                    {
                        var statement = new EPGUCarCheckupStatementViewDAO(uow).GetById(Model.Id);
                        if (statement.OrderNumber == 4)
                        {
                            if (Model.CheckupDate == null)
                            {
                                _view.ShowMessage("Нельзя удалить дату проведения ТО в данном статусе!", MessageBoxButton.OK, MessageBoxImage.Warning);
                                return false;
                            }
                        }

                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Вывод сообщения о незаполненных обязательных полях
        /// </summary>
        private bool resultValidateTab(List<System.Data.Entity.Validation.DbValidationError> errors)
        {
            // Builds one warning that starts with a header line and lists each error's text on its
            // own line. For example, a missing surname and birth date produce the header followed
            // by "Фамилия" and "Дата рождения". Only ErrorMessage is shown, not the property name.
            // With no view the result is still false, but no message appears.
            if (errors.Count > 0)
            {
                string message = "Не заполнены обязательные поля формы:";
                foreach (var error in errors)
                {
                    message += Environment.NewLine + error.ErrorMessage;
                }
                if (_view != null)
                {
                    _view.ShowMessage(message, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Валидация заполненных физических данных
        /// </summary>
        private bool IsValidatePhysicalTab()
        {
            // Collects every missing field rather than stopping at the first, so the user sees all
            // of them in one message. String fields are checked only for null, so an empty string
            // passes.
            List<System.Data.Entity.Validation.DbValidationError> errors = new List<DbValidationError>();
            if (!Model.PhysicalPersonGroup.HasValue)
                errors.Add(new System.Data.Entity.Validation.DbValidationError("PhysicalPersonGroup", "Группа"));
            if (Model.PhysicalSurname == null)
                errors.Add(new System.Data.Entity.Validation.DbValidationError("PhysicalSurname", "Фамилия"));
            if (Model.PhysicalFirstname == null)
                errors.Add(new System.Data.Entity.Validation.DbValidationError("PhysicalFirstname", "Имя"));
            if (!Model.PhysicalBirthDate.HasValue)
                errors.Add(new System.Data.Entity.Validation.DbValidationError("PhysicalBirthDate", "Дата рождения"));
            if (!Model.PhysicalCitizenship.HasValue)
                errors.Add(new System.Data.Entity.Validation.DbValidationError("PhysicalCitizenship", "Гражданство"));
            if (Model.PhysicalRegion == null)
                errors.Add(new System.Data.Entity.Validation.DbValidationError("PhysicalRegion", "Регион адреса"));
            if (!Model.PhysicalIdentityDocumentType.HasValue)
                errors.Add(new System.Data.Entity.Validation.DbValidationError("PhysicalIdentityDocumentType", "Тип удостоверения личности"));
            if (Model.PhysicalIdentityDocumentNumber == null)
                errors.Add(new System.Data.Entity.Validation.DbValidationError("PhysicalIdentityDocumentNumber", "№ удостоверения личности"));
            if (Model.PhysicalIdentityDocumentIssued == null)
                errors.Add(new System.Data.Entity.Validation.DbValidationError("PhysicalIdentityDocumentIssued", "Кем выдано удостоверение личности"));
            if (!Model.PhysicalIdentityDocumentIssueDate.HasValue)
                errors.Add(new System.Data.Entity.Validation.DbValidationError("PhysicalIdentityDocumentIssueDate", "Дата выдачи удостоверения личности"));

            return resultValidateTab(errors);
        }

        /// <summary>
        /// Валидация заполненных юридических данных
        /// </summary>
        private bool IsValidateJuridicalTab()
        {
            // Same approach as the physical tab: all missing juridical fields are gathered into
            // one list, and string fields fail only when null.
            List<System.Data.Entity.Validation.DbValidationError> errors = new List<DbValidationError>();
            if (!Model.JuridicalActivityType.HasValue)
                errors.Add(new System.Data.Entity.Validation.DbValidationError("JuridicalActivityType", "Вид деятельности"));
            if (Model.JuridicalName == null)
                errors.Add(new System.Data.Entity.Validation.DbValidationError("JuridicalName", "Наименование"));
            if (Model.JuridicalInn == null)
                errors.Add(new System.Data.Entity.Validation.DbValidationError("JuridicalInn", "ИНН"));
            if (Model.JuridicalOgrn == null)
                errors.Add(new System.Data.Entity.Validation.DbValidationError("JuridicalOgrn", "ОГРН"));
            if (Model.JuridicalRegion == null)
                errors.Add(new System.Data.Entity.Validation.DbValidationError("JuridicalRegion", "Регион адреса"));
            if (Model.JuridicalRegionFact == null)
                errors.Add(new System.Data.Entity.Validation.DbValidationError("JuridicalRegionFact", "Фактический регион адреса"));

            return resultValidateTab(errors);
        }
    }
}
