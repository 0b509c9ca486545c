/*
 * Backs the car checkup statement edit form with bindable properties and handles the results of
 * three asynchronous checks: the FNS request, the vehicle stealing register and the PSM stealing
 * register. Each callback runs when its async delegate completes. It ends the call, stores the
 * result in a Created* property, and passes it to a Set* method. The Set* method queues work on
 * the WinForms view's thread through BeginInvoke. There it colours a link label, swaps a status
 * image, and records a result text and status code. With a PguId, the record fetched by GetByPguId
 * gets these values and is saved at once; without one, they are set on Model only. The UnitNumber
 * setter can also recompute PguId, save, and re-key status and operation rows from the old number
 * to the new one.
 */
namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using System.Windows;
    using System.Windows.Data;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraGrid.Columns;
    using IS.GTNExpert.Core.Data;
    using IS.GTNExpert.DAL.AdministrativeViolation;
    using IS.GTNExpert.DAL.Attraction;
    using IS.GTNExpert.DAL.Common;
    using IS.GTNExpert.DAL.EPGU;
    using IS.GTNExpert.DAL.EPGU.Helper;
    using IS.GTNExpert.DAL.GISGMP;
    using IS.GTNExpert.DAL.Operation;
    using IS.GTNExpert.DAL.Registration;
    using IS.GTNExpert.DAL.SMEV;
    using IS.GTNExpert.DAL.Stealing;
    using IS.GTNExpert.Platform.Core.Data.Enum;
    using IS.GTNExpert.Platform.DAL.Common;
    using IS.GTNExpert.UI.Common;
    using IS.GTNExpert.UI.Common.ViewModels;
    using IS.GTNExpert.UI.Common.ViewModels.Controls;
    using IS.GTNExpert.UI.EPGU.Views;
    using IS.GTNExpert.UI.EPGU.WinForms;
    using IS.GTNExpert.UI.GISGMP.ViewModels;
    using IS.GTNExpert.UI.GISGMP.Views;
    using IS.GTNExpert.UI.NSI.ViewModels;
    using IS.GTNExpert.UI.Payment.ViewModels;
    using IS.GTNExpert.UI.Payment.Views;

    public partial class EPGUCarCheckupStatementEditViewModel : AbstractEditViewModel<EPGUCarCheckupStatement, EPGUCarCheckupStatementDAO, IEPGUCarCheckupStatementEditView>
    {
        /// <summary>
        /// Copies the photocopies found for the given object type and old id into model.ImagesEPGU
        /// as new EPGUPhotocopy objects. Only Image, Number, ObjectType and Type are taken from
        /// each source item, so the copies carry no other values from the source rows.
        /// </summary>
        public void ClonePhoto(long oldId, string type, ImageControlViewModel model)
        {
            var image = GetDAO<EPGUPhotocopyDAO>().GetByObjectTypeAndId(type, oldId);
            // An empty result leaves model.ImagesEPGU unchanged.
            if (image.Count() > 0)
            {
                foreach (var img in image)
                {
                    model.ImagesEPGU.Add(new EPGUPhotocopy
                    {
                        Image = img.Image,
                        Number = img.Number,
                        ObjectType = img.ObjectType,
                        Type = img.Type
                    });
                }
            }
        }

        /// <summary>
        /// Setting an equal value does nothing. During an update after initialization, a new code
        /// is accepted only for a statement numbered in the current year and only after the user
        /// confirms renumbering.
        /// </summary>
        public string UnitNumber
        {
            get { return _unitNumber; }
            set
            {
                if (_unitNumber != value)
                {
                    // Before initialization, or outside ExecuteType.Update, the new value is
                    // stored with no year check and no renumbering.
                    if (_initialized && _executeType == ExecuteType.Update)
                    {
                        // The year is read from the four characters right after the first "[" in
                        // PguId; a number without a year there reads as 0, that is, as made in
                        // another year.
                        int yearPGU;
                        int.TryParse(PguId.Substring(PguId.IndexOf("[") + 1, 4), out yearPGU);
                        if (DateTime.Now.Year != yearPGU)
                        {
                            ((IView)_view).ShowMessage(
                                "Заявление было сделано в другом году, редактирование кода делопроизводства запрещено.",
                                MessageBoxButton.OK,
                                MessageBoxImage.Exclamation);
                            // The field keeps its old value; raising the notification makes the
                            // bound control read the getter again, so the user's edit is reverted.
                            OnPropertyChanged(() => UnitNumber);
                            return;
                        }
                        else
                        {
                            // Yes renumbers and saves at once; any other answer reverts the edit
                            // in the else branch.
                            if (MdiManager.ShowMessage(string.Format(("Номер заявления будет пересчитан в соответствии с новым кодом делопроизводства. Для сохранения заявления с новым номером нажмите ДА")), "Внимание!", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                            {   
                                // The previous number is captured before PguId is replaced,
                                // because the status and operation rows below are re-keyed from
                                // it.
                                var oldPguId = _oldPguId;

                                // The new number is built from the inspectorate, the new code
                                // (value, not yet stored in _unitNumber) and the ThemeCode of the
                                // service type found by Model.ServiceCode and the current region
                                // code.
                                PguId = Client.GetEPGUStatementPguId76(Model.Inspectorate.Value, value, GetDAO<EPGUServiceTypeDAO>().GetByServiceCode(Model.ServiceCode, (int)Current.RegionCode).ThemeCode);
                                OnPropertyChanged(() => PguId);
                                // The statement is saved with the new PguId before its status and
                                // operation rows are moved to that number.
                                SaveChanges();
                                GetDAO<EPGUStatementStatusDAO>().UpdateStatusForNewPguId(oldPguId, PguId);
                                GetDAO<OperationDAO>().UpdateForNewPguId(oldPguId, PguId);

                                // Later renumberings in the same session re-key from the number
                                // just assigned rather than from the one loaded with the
                                // statement.
                                _oldPguId = PguId;
                            }
                            else
                            {
                                OnPropertyChanged(() => UnitNumber);
                                return;
                            }
                        }
                    }

                    // The field changes only when no renumbering is needed or the renumbering was
                    // accepted, so the form code and PguId stay consistent.
                    _unitNumber = value;
                    OnPropertyChanged(() => UnitNumber);
                }
            }
        }

        /// <summary>
        /// Unlike UnitNumber, this setter raises PropertyChanged on every assignment, even when the
        /// value is unchanged.
        /// </summary>
        public string CheckupSchedule
        {
            get { return _checkupSchedule; }
            set
            {
                _checkupSchedule = value;
                OnPropertyChanged(() => CheckupSchedule);
            }
        }

       /// <summary>
       /// One image control per document type on the form; like the other auto-properties here,
       /// these raise no change notification when reassigned.
       /// </summary>
       public ImageControlViewModel ImageControlModelEgrul { get; set; }

       public ImageControlViewModel ImageControlModelEgrip { get; set; }

       public ImageControlViewModel ImageControlModelPayment { get; set; }

       public ImageControlViewModel ImageControlModelEmpoweredIdentityDocument { get; set; }

       public ImageControlViewModel ImageControlModelEmpoweredPowerDocument { get; set; }

       public ImageControlViewModel ImageControlModelPersonalData { get; set; }

       public ImageControlViewModel ImageControlModelIdentityDocument { get; set; }

       public ImageControlViewModel ImageControlModelDriversCertificate { get; set; }

       public ImageControlViewModel ImageControlModelTax { get; set; }

       public ImageControlViewModel ImageControlModelGostax { get; set; }

       public ImageControlViewModel ImageControlModelDocumentConfirmingAgreementToDriveStatement { get; set; }

       public ImageControlViewModel ImageControlModelSvrStatement { get; set; }

       public ImageControlViewModel ImageControlModelOsagoStatement { get; set; }

       public ImageControlViewModel ImageControlModelTotal { get; set; }

       public ImageControlViewModel ImageControlModelPsmStatement { get; set; }

       public ImageControlViewModel ImageControlModelTrakMashStatement { get; set; }

       public ImageControlViewModel ImageControlModelTransitStatement { get; set; }

       /// <summary>
       /// Plain auto-properties; changing them after the view has bound does not notify the view.
       /// </summary>
       public bool VisiblePhysical { get; set; }
       public bool VisibleJuridical { get; set; }

       /// <summary>
       /// Загружаемые образы
       /// </summary>
       public List<EPGUPhotocopy> InputImages { get; set; }

       /// <summary>
       /// Counterpart of InputImages; it has no setter logic or notification.
       /// </summary>
       public List<EPGUPhotocopy> OutputImages { get; set; }

       /// <summary>
       /// Записи с марками и моделями загружаемых ТС
       /// </summary>
       public List<EPGUCheckupCar> InputCheckupCars { get; set; }

       /// <summary>
       /// Записи с марками и моделями удаляемых ТС
       /// </summary>
       public List<EPGUCheckupCar> DeletedCheckupCars { get; set; }

       /// <summary>
       /// Загружаемые записи с ПСМ
       /// </summary>
       public List<EPGUCheckupTrakMash> InputEPGUCheckupTrakMashs { get; set; }
       /// <summary>
       /// Удаляемые записи с ПСМ
       /// </summary>
       public List<EPGUCheckupTrakMash> DeletedEPGUCheckupTrakMashs { get; set; }

       /// <summary>
       /// Коллекции для заполнения выпадающих списков
       /// </summary>
       public ListCollectionView EPGUServiceTypeCollection { get; private set; }

       /// <summary>
       /// Lookup collections can be replaced only inside this class.
       /// </summary>
       public ListCollectionView PhysicalActivityTypeCollection { get; private set; }

       public ListCollectionView JuridicalActivityTypeCollection { get; private set; }

       public ListCollectionView CountryCollection { get; private set; }

       public ListCollectionView IdentityDocumentTypeCollection { get; private set; }

       public ListCollectionView EmpoweredIdentityDocumentTypeCollection { get; private set; }

       public ListCollectionView InspectorateCollection { get; private set; }

       public ListCollectionView PhysicalPersonTypeCollection { get; private set; }

       public ListCollectionView EPGUOfficeWorkCollection { get; private set; }
       /// <summary>
       /// Unlike the lookup collections above, these lists can be replaced from outside the class
       /// and raise no change notification.
       /// </summary>
       public List<EPGUCheckupCar> EPGUCheckupCarCollection { get; set; }

       public List<EPGUCheckupTrakMash> EPGUCheckupTrakMashCollection { get; set; }

       /// <summary>
       /// Holds image control view models as a list alongside the individual ImageControlModel*
       /// properties above.
       /// </summary>
       public List<ImageControlViewModel> ImageControlViewModelCollection { get; set; }
       
       /// <summary>
       /// Maps an FNS request state to linkLabel1, imageStatus1 and the RequestResultFNS and
       /// RequestStatusCodeFNS pair. With a result, "Данные найдены" gives green, status2 and
       /// RequestComplete; "Данные не найдены" gives red, status3 and RequestError. Without a
       /// result, "Ошибка" gives red, status3 and RequestError; any other text gives sandy brown,
       /// status1 and RequestIsBeingProcessed. A result whose text matches neither phrase changes
       /// no colour or status, and a null argument changes nothing.
       /// </summary>
       public void SetFNS(SMEVQuestion FNS)
       {
           ((EPGUCarCheckupStatementEditWinForm) _view).BeginInvoke(new Action(() =>
           {
               // Any exception raised inside the queued action is discarded, which can leave the
               // form partly updated.
               try
               {
                   if (FNS != null && FNS.IsGotResult)
                   {
                       if (FNS.ShortResultText.Contains("Данные найдены"))
                       {
                           (_view.GetControlByName("linkLabel1") as LinkLabel).LinkColor = Color.Green;
                           (_view.GetControlByName("imageStatus1") as DevExpress.XtraEditors.SimpleButton).Image =
                               Properties.Resources.status2;
                           // With a PguId, the record loaded by GetByPguId is updated and saved
                           // immediately through SaveChangesWithoutCheck. Without one, only Model
                           // is changed.
                           if (!string.IsNullOrEmpty(Model.PguId))
                           {
                               // The save is skipped when Model already holds the same text and
                               // code, so a repeated callback for the same request does not write
                               // again. For example, Id 42 gives the stored text "Данные
                               // найдены#42".
                               if (Model.RequestResultFNS != "Данные найдены#" + FNS.Id
                                   || Model.RequestStatusCodeFNS != (int) TRequestStatusSMEV.FNS.RequestComplete)
                               {
                                   var tmp = new EPGUCarCheckupStatementDAO(_context).GetByPguId(Model.PguId);
                                   tmp.RequestResultFNS = "Данные найдены#" + FNS.Id;
                                   tmp.RequestStatusCodeFNS = (int) TRequestStatusSMEV.FNS.RequestComplete;
                                   _context.SaveChangesWithoutCheck();
                               }
                           }
                           else
                           {
                               Model.RequestResultFNS = "Данные найдены#" + FNS.Id;
                               Model.RequestStatusCodeFNS = (int) TRequestStatusSMEV.FNS.RequestComplete;
                           }
                       }
                       else if (FNS.ShortResultText.Contains("Данные не найдены"))
                       {
                           (_view.GetControlByName("linkLabel1") as LinkLabel).LinkColor = Color.Red;
                           (_view.GetControlByName("imageStatus1") as DevExpress.XtraEditors.SimpleButton).Image =
                               Properties.Resources.status3;
                           if (!string.IsNullOrEmpty(Model.PguId))
                           {
                               // The stored text is the phrase, '#' and the request id, matching
                               // the layout that the label code below splits on '#'.
                               if (Model.RequestResultFNS != "Данные не найдены#" + FNS.Id
                                   || Model.RequestStatusCodeFNS != (int) TRequestStatusSMEV.FNS.RequestError)
                               {
                                   var tmp = new EPGUCarCheckupStatementDAO(_context).GetByPguId(Model.PguId);
                                   tmp.RequestResultFNS = "Данные не найдены#" + FNS.Id;
                                   tmp.RequestStatusCodeFNS = (int) TRequestStatusSMEV.FNS.RequestError;
                                   _context.SaveChangesWithoutCheck();
                               }
                           }
                           else
                           {
                               Model.RequestResultFNS = "Данные не найдены#" + FNS.Id;
                               Model.RequestStatusCodeFNS =
                                   (int) TRequestStatusSMEV.FNS.RequestError;
                           }
                       }
                   }
                   else if (FNS != null && !FNS.IsGotResult)
                   {
                       // Requests without a result are classified by their short text: an error
                       // text marks the request as failed, and anything else is treated as still
                       // in progress.
                       if (FNS.ShortResultText.Contains("Ошибка"))
                       {
                           (_view.GetControlByName("linkLabel1") as LinkLabel).LinkColor = Color.Red;
                           (_view.GetControlByName("imageStatus1") as DevExpress.XtraEditors.SimpleButton).Image =
                               Properties.Resources.status3;
                           if (!string.IsNullOrEmpty(Model.PguId))
                           {
                               // With Id 0, the stored text is "Ошибка: " followed by the text
                               // from EPGUHelper.SetResultText900 applied to ResultText; any other
                               // id gives "Ошибка#" and the id, for example "Ошибка#7".
                               if (Model.RequestResultFNS != "Ошибка" + (FNS.Id == 0 ? ": " + EPGUHelper.SetResultText900(FNS.ResultText) : "#" + FNS.Id) ||
                                   Model.RequestStatusCodeFNS != (int)TRequestStatusSMEV.FNS.RequestError)
                               {
                                   var tmp = new EPGUCarCheckupStatementDAO(_context).GetByPguId(Model.PguId);
                                   tmp.RequestResultFNS = "Ошибка" + (FNS.Id == 0 ? ": " + EPGUHelper.SetResultText900(FNS.ResultText) : "#" + FNS.Id);
                                   tmp.RequestStatusCodeFNS = (int)TRequestStatusSMEV.FNS.RequestError;
                                   _context.SaveChangesWithoutCheck();
                               }
                           }
                           else
                           {
                               // Without a PguId, the text always has the "Ошибка#" + Id form, so
                               // Id 0 gives "Ошибка#0" here rather than the "Ошибка: " form used
                               // above.
                               Model.RequestResultFNS = "Ошибка#" + FNS.Id;
                               Model.RequestStatusCodeFNS = (int)TRequestStatusSMEV.FNS.RequestError;
                           }
                       }
                       else
                       {
                           (_view.GetControlByName("linkLabel1") as LinkLabel).LinkColor = Color.SandyBrown;
                           (_view.GetControlByName("imageStatus1") as DevExpress.XtraEditors.SimpleButton).Image =
                               Properties.Resources.status1;
                           if (!string.IsNullOrEmpty(Model.PguId))
                           {
                               // Same store-if-different rule as above, here with the in-progress
                               // phrase and code.
                               if (Model.RequestResultFNS != "Запрос принят в обработку#" + FNS.Id
                                   || Model.RequestStatusCodeFNS !=
                                      (int)TRequestStatusSMEV.FNS.RequestIsBeingProcessed)
                               {
                                   var tmp = new EPGUCarCheckupStatementDAO(_context).GetByPguId(Model.PguId);
                                   tmp.RequestResultFNS = "Запрос принят в обработку#" + FNS.Id;
                                   tmp.RequestStatusCodeFNS = (int)TRequestStatusSMEV.FNS.RequestIsBeingProcessed;
                                   _context.SaveChangesWithoutCheck();
                               }
                           }
                           else
                           {
                               Model.RequestResultFNS = "Запрос принят в обработку#" + FNS.Id;
                               Model.RequestStatusCodeFNS = (int)TRequestStatusSMEV.FNS.RequestIsBeingProcessed;
                           }
                       }
                   }
                   // The label text is refreshed for any non-null request, even when no branch
                   // above matched.
                   if (FNS != null)
                   {
                       // Only the part of Model.RequestResultFNS before the first '#' is shown, so
                       // "Данные найдены#42" displays as "Данные найдены".
                       string tmp = null;
                       if (Model.RequestResultFNS != null)
                       {
                           var strs = Model.RequestResultFNS.Split('#');
                           if (strs.Length > 0) tmp = strs[0];
                       }

                       // Texts longer than 60 characters are cut to 60 with "..." added; an
                       // 80-character error text displays as 63 characters.
                       if (tmp != null && tmp.Length > 60) tmp = tmp.Substring(0, 60) + "...";

                       // A null RequestResultFNS shows the fallback text.
                       _view.GetControlByName("linkLabel1").Text = tmp != null
                                                                   ? tmp
                                                                   : "Неизвестный статус запроса";
                   }
               }
               catch
               {
               }
           }));
       }

       /// <summary>
       /// Completion callback of the FNS async delegate. When _initialized is false, EndInvoke is
       /// not called and the result is dropped.
       /// </summary>
       private void CallbackMyAsyncSMEVQuestion(IAsyncResult result)
       {
           try
           {
               if (_initialized)
               {
                   // EndInvoke rethrows any exception from the async call; the catch below then
                   // returns silently, leaving CreatedFNSSMEVQuestion and the form unchanged.
                   var qu = _myAsyncSMEVQuestionDelegateFNS.EndInvoke(result);
                   // The request is stored before the UI update is queued, so it is available even
                   // if the update fails.
                   CreatedFNSSMEVQuestion = qu;
                   this.SetFNS(qu);
               }
           }
           catch (Exception)
           {
               return;
           }
       }

       /// <summary>
       /// Bool false means the vehicle was found in the register. String is shown in parentheses on
       /// linkLabel7, and the stored text is built as phrase#Long?String. For example, Long 15 and
       /// String "A123" give "Машина найдена в реестре угона#15?A123" and the label text "Машина
       /// найдена в реестре угона (A123)". Bool true stores a fixed text with no id.
       /// </summary>
       public void SetStealing(BoolWithLongWithString isClearWithId)
       {
           ((EPGUCarCheckupStatementEditWinForm)_view).BeginInvoke(new Action(() =>
           {
               try
               {
                   // A null argument throws here; the empty catch below swallows it, and nothing
                   // on the form changes.
                   if (isClearWithId.Bool == false)
                   {
                       (_view.GetControlByName("linkLabel7") as LinkLabel).LinkColor = Color.Red;
                       (_view.GetControlByName("linkLabel7") as LinkLabel).Text = "Машина найдена в реестре угона (" + isClearWithId.String + ")";
                       (_view.GetControlByName("imageStatus4") as DevExpress.XtraEditors.SimpleButton).Image = Properties.Resources.status3;
                       // Same persistence rule as SetFNS: the fetched record is updated and saved
                       // at once when PguId is set, otherwise only Model is updated; the write is
                       // skipped when text and code already match.
                       if (!string.IsNullOrEmpty(Model.PguId))
                       {
                           if (Model.RequestResultStealing != "Машина найдена в реестре угона#" + isClearWithId.Long + "?" + isClearWithId.String
                               || Model.RequestStatusCodeStealing != (int)TRequestStatusSMEV.Stealing.RequestError)
                           {
                               var tmp = new EPGUCarCheckupStatementDAO(_context).GetByPguId(Model.PguId);
                               tmp.RequestResultStealing = "Машина найдена в реестре угона#" + isClearWithId.Long + "?" + isClearWithId.String;
                               tmp.RequestStatusCodeStealing = (int)TRequestStatusSMEV.Stealing.RequestError;
                               _context.SaveChangesWithoutCheck();
                           }
                       }
                       else
                       {
                           Model.RequestResultStealing = "Машина найдена в реестре угона#" + isClearWithId.Long + "?" + isClearWithId.String;
                           Model.RequestStatusCodeStealing = (int)TRequestStatusSMEV.Stealing.RequestError;
                       }
                   }
                   else
                   {
                       (_view.GetControlByName("linkLabel7") as LinkLabel).LinkColor = Color.Green;
                       (_view.GetControlByName("linkLabel7") as LinkLabel).Text = "Машины отсутствуют в реестре угона";
                       (_view.GetControlByName("imageStatus4") as DevExpress.XtraEditors.SimpleButton).Image = global::IS.GTNExpert.UI.EPGU.Properties.Resources.status2;
                       // The clear result stores a fixed phrase, so the match check below only
                       // compares that phrase and the RequestComplete code.
                       if (!string.IsNullOrEmpty(Model.PguId))
                       {
                           if (Model.RequestResultStealing != "Машины отсутствуют в реестре угона"
                               || Model.RequestStatusCodeStealing != (int)TRequestStatusSMEV.Stealing.RequestComplete)
                           {
                               var tmp = new EPGUCarCheckupStatementDAO(_context).GetByPguId(Model.PguId);
                               tmp.RequestResultStealing = "Машины отсутствуют в реестре угона";
                               tmp.RequestStatusCodeStealing = (int)TRequestStatusSMEV.Stealing.RequestComplete;
                               _context.SaveChangesWithoutCheck();
                           }
                       }
                       else
                       {
                           Model.RequestResultStealing = "Машины отсутствуют в реестре угона";
                           Model.RequestStatusCodeStealing = (int)TRequestStatusSMEV.Stealing.RequestComplete;
                       }
                   }
               }
               catch
               {
               }
           }));
       }

       /// <summary>
       /// Completion callback of the stealing-register async delegate; it follows the same guard,
       /// store-then-display order and silent failure as the FNS callback.
       /// </summary>
       private void CallbackMyAsyncStealing(IAsyncResult result)
       {
           try
           {
               if (_initialized)
               {
                   var qu = _myAsyncStealing.EndInvoke(result);
                   CreatedStealing = qu;
                   this.SetStealing(qu);
               }
           }
           catch (Exception)
           {
               return;
           }
       }

       /// <summary>
       /// PSM counterpart of SetStealing. It drives linkLabel8 and imageStatus5 and the
       /// RequestResultStealingPsm and RequestStatusCodeStealingPsm pair, with the same
       /// phrase#Long?String layout. It reuses the Stealing status codes.
       /// </summary>
       public void SetStealingPsm(BoolWithLongWithString isClearWithId)
       {
           ((EPGUCarCheckupStatementEditWinForm)_view).BeginInvoke(new Action(() =>
           {
               try
               {
                   if (isClearWithId.Bool == false)
                   {
                       (_view.GetControlByName("linkLabel8") as LinkLabel).LinkColor = Color.Red;
                       (_view.GetControlByName("linkLabel8") as LinkLabel).Text = "ПСМ найден в реестре похищенной спецпродукции (" + isClearWithId.String + ")";
                       (_view.GetControlByName("imageStatus5") as DevExpress.XtraEditors.SimpleButton).Image =
                               Properties.Resources.status3;
                       if (!string.IsNullOrEmpty(Model.PguId))
                       {
                           // Rewrites the record only when the stored text or code differs, so
                           // repeated identical callbacks cause no extra save.
                           if (Model.RequestResultStealingPsm !=
                                   "ПСМ найден в реестре похищенной спецпродукции#" + isClearWithId.Long + "?" +
                                   isClearWithId.String
                                   || Model.RequestStatusCodeStealingPsm != (int)TRequestStatusSMEV.Stealing.RequestError)
                           {
                               var tmp = new EPGUCarCheckupStatementDAO(_context).GetByPguId(Model.PguId);
                               tmp.RequestResultStealingPsm = "ПСМ найден в реестре похищенной спецпродукции#" + isClearWithId.Long + "?" + isClearWithId.String;
                               tmp.RequestStatusCodeStealingPsm = (int)TRequestStatusSMEV.Stealing.RequestError;
                               _context.SaveChangesWithoutCheck();
                           }
                       }
                       else
                       {
                           Model.RequestResultStealingPsm = "ПСМ найден в реестре похищенной спецпродукции#" + isClearWithId.Long + "?" + isClearWithId.String;
                           Model.RequestStatusCodeStealingPsm = (int)TRequestStatusSMEV.Stealing.RequestError;
                       }
                   }
                   else
                   {
                       (_view.GetControlByName("linkLabel8") as LinkLabel).LinkColor = Color.Green;
                       (_view.GetControlByName("linkLabel8") as LinkLabel).Text = "ПСМ машин отсутствует в реестре похищенной спецпродукции";
                       (_view.GetControlByName("imageStatus5") as DevExpress.XtraEditors.SimpleButton).Image =
                               Properties.Resources.status2;
                       // The clear case stores a fixed phrase with no id, paired with
                       // RequestComplete.
                       if (!string.IsNullOrEmpty(Model.PguId))
                       {
                           if (Model.RequestResultStealingPsm !=
                                   "ПСМ машин отсутствует в реестре похищенной спецпродукции"
                                   || Model.RequestStatusCodeStealingPsm != (int)TRequestStatusSMEV.Stealing.RequestComplete)
                           {
                               var tmp = new EPGUCarCheckupStatementDAO(_context).GetByPguId(Model.PguId);
                               tmp.RequestResultStealingPsm = "ПСМ машин отсутствует в реестре похищенной спецпродукции";
                               tmp.RequestStatusCodeStealingPsm = (int)TRequestStatusSMEV.Stealing.RequestComplete;
                               _context.SaveChangesWithoutCheck();
                           }
                       }
                       else
                       {
                           Model.RequestResultStealingPsm =
                               "ПСМ машин отсутствует в реестре похищенной спецпродукции";
                           Model.RequestStatusCodeStealingPsm = (int)TRequestStatusSMEV.Stealing.RequestComplete;
                       }
                   }
               }
               catch
               {
               }
           }));
       }

       /// <summary>
       /// Completion callback of the PSM stealing async delegate. When _initialized is false, the
       /// result is dropped without EndInvoke; exceptions from the call are swallowed and
       /// CreatedStealingPsm stays unset.
       /// </summary>
       private void CallbackMyAsyncStealingPsm(IAsyncResult result)
       {
           try
           {
               if (_initialized)
               {
                   var qu = _myAsyncStealingPsm.EndInvoke(result);
                   // The result is kept before SetStealingPsm queues the form update.
                   CreatedStealingPsm = qu;
                   this.SetStealingPsm(qu);
               }
           }
           catch (Exception)
           {
               return;
           }
       }
    }
}
