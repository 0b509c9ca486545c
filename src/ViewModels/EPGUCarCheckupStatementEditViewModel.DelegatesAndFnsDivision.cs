/*
 * Runs the background FNS requests about a legal entity's separate divisions for the car checkup
 * statement edit screen and shows their outcome on the WinForms view.
 * FnsDivisionDeregistrationRequest marks the deregistration status as pending and then starts a
 * stored delegate asynchronously with a callback. SetFnsDivision takes a returned SMEVQuestion
 * back onto the view's thread and turns it into a link colour and a "text#id" result string. It
 * also sets a status code: 1 for pending, 2 for found, 3 for not found or error. The result is
 * saved through the shared _context when the statement has an EPGU id, and is otherwise set only
 * on the in-memory Model.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using IS.GTNExpert.BLL.EPGU;
using IS.GTNExpert.DAL.EPGU.Helper;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Consts.SMEV;
using IS.GTNExpert.UI.Common;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.DAL.SMEV;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.Platform.Common;
using IS.GTNExpert.Core.Data.Domain.EPGU;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.EPGU.WinForms;
using IS.GTNExpert.UI.EPGU.WPF.EPGUStatementEditViewProperties;
using IS.GTNExpert.Core.Data.Domain.EPGU.QueryResults;
using IS.GTNExpert.Core.Data.Domain.SMEVStealing;
using Application = System.Windows.Forms.Application;
using IS.GTNExpert.Core.Data.Domain.SMEVGISGMPCalc.DocumentTransfer;
using IS.GTNExpert.Core.Data.Domain.SMEVGISGMPCalc.Documents;
using IS.GTNExpert.Core.Data.Domain.SMEVGISGMPCalc.PaymentDependence;
using IS.GTNExpert.Core.Data.Domain.SMEVGISGMPCalc.DocumentStream;
using IS.GTNExpert.DAL.Payment;
using IS.GTNExpert.Core.Data.Domain.EPGU.QueryResults.Payments;
using IS.GTNExpert.DAL.SMEVStealing;
using Microsoft.CSharp.RuntimeBinder;
using IS.GTNExpert.Platform.Encryption;
using IS.GTNExpert.DAL.Common;


namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUCarCheckupStatementEditViewModel : AbstractEditViewModel<EPGUCarCheckupStatement, EPGUCarCheckupStatementDAO, IEPGUCarCheckupStatementEditView>
    {
        #region Добавление запрос ЭПГУ_Подразделения

        #region Структуры для запросы

        /// <summary>
        /// Holder for up to three nullable results, because each delegate below returns a single
        /// value.
        /// </summary>
        public class BoolWithLongWithString
        {
            public bool? Bool { get; set; }
            public long? Long { get; set; }
            public string String { get; set; }
        }
        #endregion

        #region Деклератор для асинхронных запросов

        /// <summary>
        /// The three car-check delegates share one signature: each takes the car list and returns a
        /// BoolWithLongWithString.
        /// </summary>
        public delegate EPGUCarCheckupStatementEditViewModel.BoolWithLongWithString MyStealing(List<CarView> carViews);
        public delegate EPGUCarCheckupStatementEditViewModel.BoolWithLongWithString MyStealingPsm(List<CarView> carViews);
        public delegate EPGUCarCheckupStatementEditViewModel.BoolWithLongWithString MyStealingSvr(List<CarView> carViews);
        /// <summary>
        /// Signature for an asynchronous FNS request about a legal or natural person, identified by
        /// INN, OGRN or OGRIN.
        /// </summary>
        public delegate SMEVQuestion MySMEVQuestionDelegateFNS(bool isUL, long inspector_Id, long? person_Id, string epguId, string INN, string OGRN, string OGRIN);
        /// <summary>
        /// Its parameter list matches DoSmevRequestFnsDivision, so that method can be bound to it
        /// and run through BeginInvoke.
        /// </summary>
        public delegate SMEVQuestion MySMEVQuestionDelegateFnsDivision(FnsDivisionRequestTypeEnum divisionRequestType, long inspector_Id, long inspectorate_Id, long? person_Id, string epguId);
        /// <summary>
        /// Same signature as the delegate above, kept as a separate type for the deregistration
        /// request.
        /// </summary>
        public delegate SMEVQuestion MySMEVQuestionDelegateFnsDivisionDeregistration(FnsDivisionRequestTypeEnum divisionRequestType, long inspector_Id, long inspectorate_Id, long? person_Id, string epguId);

        //Делегат для Асинхронного обращения к ГИС ГМП
        public delegate ListGISGMPPaymentWithMessage MyGISGMPPaymentDelegate(IEPGUStatementForGISGMP statement, out SMEVQuestion resul);

        //Структура для возвращения из делегата для ГИС ГМП(т.к. делегат по другому не может вернуть несколько значений)
        public struct ListGISGMPPaymentWithMessage
        {
            /// <summary>
            /// Payments found by the GIS GMP request; ResultMessage carries the text that goes with
            /// them.
            /// </summary>
            public List<GISGMPPayment> List { get; set; }
            public string ResultMessage { get; set; }
        }

        #endregion

        /// <summary>
        /// Builds a new SMEVAgent on every call and sends the division message synchronously, so it
        /// is meant to run on a background thread through a delegate. Returns null without sending
        /// anything while the view model is not initialized.
        /// </summary>
        public SMEVQuestion DoSmevRequestFnsDivision(FnsDivisionRequestTypeEnum divisionRequestType, long inspector_Id, long inspectorateId, long? person_Id, string epguId)
        {
            if (_initialized)
            {
                var agent = new SMEVAgent();
                // The agent takes the person id before the inspector and inspectorate ids, which
                // is a different order from this method's parameters.
                return agent.FnsDivisionSendMessage(FnsDivisionRequestTypeEnum.DataRequest, person_Id, inspector_Id, inspectorateId, epguId);
            }
            return null;
        }


        //Принимающий метод для запроса в ФНС, который необходимо вызвать через Callback, потому что нельзя напрямую обратиться к потоку,
        //не являющемуся первоначально создавшим объект (in this case - View)

        public void SetFnsDivision(SMEVQuestion FNS, FnsDivisionRequestTypeEnum divisionRequestType)
        {
            ((EPGUCarCheckupStatementEditWinForm)(_view)).BeginInvoke(
               new Action(delegate
               {

                   // The body runs later on the form's UI thread, posted there through
                   // Control.BeginInvoke, because the SMEV answer arrives on another thread and
                   // the controls may only be touched from the thread that created them. Any
                   // exception inside is shown to the user as a warning and not rethrown.
                   try
                   {
                       // Only DataRequest counts as registration; every other enum value takes the
                       // deregistration fields and link.
                       bool isRegistration = divisionRequestType ==
                                             FnsDivisionRequestTypeEnum.DataRequest;

                       // Both branches use the same logic and differ only in which link control
                       // and which pair of Model properties they update.
                       string linkName = isRegistration ? "lStatusFnsDivision" : "lStatusFnsDivisionDeregistration";
                       // There are three outcomes: a result was received, no result has arrived
                       // yet, or FNS is null. With null, nothing is recoloured, saved or
                       // relabelled.
                       if (FNS != null && FNS.IsGotResult)
                       {

                           // The texts are matched on lowercased substrings. A found marker is
                           // checked before "не найдены", so a text that holds both is treated as
                           // found.
                           if (FNS.ShortResultText.ToLower().Contains("сведения о постановке")
                               || FNS.ShortResultText.ToLower().Contains("наименование обособленного подразделения"))
                           {
                               ((LinkLabel)_view.GetControlByName(linkName)).LinkColor =
                                       System.Drawing.Color.Green;

                               //В случае если это не новый запрос для ЭПГУ
                               //(не подгружена запись по Guid ЭПГУ) - сохранить информацию запроса
                               if (!string.IsNullOrEmpty(Model.PguId))
                               {
                                   // With Id 42 the found outcome is stored as "Данные найдены#42"
                                   // with code 2. The save is skipped when Model already holds
                                   // exactly that pair, so a repeated callback does not write
                                   // again.
                                   if (isRegistration)
                                   {
                                       if (!(Model.RequestResultFnsDivisionRegistration == ("Данные найдены#" + FNS.Id) &&
                                               (Model.RequestStatusCodeFnsDivisionRegistration == 2)))
                                       {
                                           // The row is loaded again by PguId through the same
                                           // _context and then saved, so only this statement's
                                           // request fields change in the database.
                                           var loadedModel = new EPGUCarCheckupStatementDAO(_context).GetByPguId(Model.PguId);
                                           loadedModel.RequestResultFnsDivisionRegistration = ("Данные найдены#" + FNS.Id);
                                           loadedModel.RequestStatusCodeFnsDivisionRegistration = 2;
                                           _context.SaveChangesWithoutCheck();
                                       }
                                   }
                                   else
                                   {
                                       if (!(Model.RequestResultFnsDivisionDeregistration == ("Данные найдены#" + FNS.Id) &&
                                              (Model.RequestStatusCodeFnsDivisionDeregistration == 2)))
                                       {
                                           var loadedModel = new EPGUCarCheckupStatementDAO(_context).GetByPguId(Model.PguId);
                                           loadedModel.RequestResultFnsDivisionDeregistration = ("Данные найдены#" + FNS.Id);
                                           loadedModel.RequestStatusCodeFnsDivisionDeregistration = 2;
                                           _context.SaveChangesWithoutCheck();
                                       }
                                   }
                               }
                               else
                               {
                                   // A statement without an EPGU id has no stored row to update,
                                   // so only the Model properties change here.
                                   if (isRegistration)
                                   {
                                       Model.RequestResultFnsDivisionRegistration = ("Данные найдены#" + FNS.Id);
                                       Model.RequestStatusCodeFnsDivisionRegistration = 2;
                                   }
                                   else
                                   {
                                       Model.RequestResultFnsDivisionDeregistration = ("Данные найдены#" + FNS.Id);
                                       Model.RequestStatusCodeFnsDivisionDeregistration = 2;
                                   }
                               }
                           }
                           else if (FNS.ShortResultText.ToLower().Contains("не найдены"))
                           {
                               ((LinkLabel)_view.GetControlByName(linkName)).LinkColor =
                                       System.Drawing.Color.Red;
                               //В случае если это не новый запрос для ЭПГУ
                               //(не подгружена запись по Guid ЭПГУ) - сохранить информацию запроса
                               if (!string.IsNullOrEmpty(Model.PguId))
                               {
                                   // Not found works like the found branch, but stores "Данные не
                                   // найдены#" plus the id with code 3 and turns the link red.
                                   if (isRegistration)
                                   {
                                       if (!(Model.RequestResultFnsDivisionRegistration == ("Данные не найдены#" + FNS.Id) &&
                                              (Model.RequestStatusCodeFnsDivisionRegistration == 3))
                                           )
                                       {
                                           var loadedModel = new EPGUCarCheckupStatementDAO(_context).GetByPguId(Model.PguId);
                                           loadedModel.RequestResultFnsDivisionRegistration = ("Данные не найдены#" + FNS.Id);
                                           loadedModel.RequestStatusCodeFnsDivisionRegistration = 3;
                                           _context.SaveChangesWithoutCheck();
                                       }
                                   }
                                   else
                                   {
                                       if (!(Model.RequestResultFnsDivisionDeregistration == ("Данные не найдены#" + FNS.Id) &&
                                               (Model.RequestStatusCodeFnsDivisionDeregistration == 3))
                                           )
                                       {
                                           var loadedModel = new EPGUCarCheckupStatementDAO(_context).GetByPguId(Model.PguId);
                                           loadedModel.RequestResultFnsDivisionDeregistration = ("Данные не найдены#" + FNS.Id);
                                           loadedModel.RequestStatusCodeFnsDivisionDeregistration = 3;
                                           _context.SaveChangesWithoutCheck();
                                       }
                                   }
                               }
                               else
                               {
                                   if (isRegistration)
                                   {
                                       Model.RequestResultFnsDivisionRegistration = ("Данные не найдены#" + FNS.Id);
                                       Model.RequestStatusCodeFnsDivisionRegistration = 3;
                                   }
                                   else
                                   {
                                       Model.RequestResultFnsDivisionDeregistration = ("Данные не найдены#" + FNS.Id);
                                       Model.RequestStatusCodeFnsDivisionDeregistration = 3;
                                   }
                               }
                           }
                       }
                       else if (FNS != null && FNS.IsGotResult == false)
                       {
                           // This match is case-sensitive and is tested only when no result was
                           // received. Any other text in this branch is treated as still being
                           // processed.
                           if (FNS.ShortResultText.Contains("Ошибка"))
                           {
                               ((LinkLabel)_view.GetControlByName(linkName)).LinkColor =
                                       System.Drawing.Color.Red;
                               //В случае если это не новый запрос для ЭПГУ
                               //(не подгружена запись по Guid ЭПГУ) - сохранить информацию запроса
                               if (!string.IsNullOrEmpty(Model.PguId))
                               {
                                   if (isRegistration)
                                   {
                                       // The stored error text depends on the id. With Id 0 it
                                       // becomes "Ошибка: " followed by
                                       // EPGUHelper.SetResultText900 applied to ResultText; with
                                       // Id 17 it becomes "Ошибка#17". Code 3 goes with both.
                                       if (!(Model.RequestResultFnsDivisionRegistration ==
                                               "Ошибка" + ((FNS.Id == 0)
                                                   ? ": " + EPGUHelper.SetResultText900(FNS.ResultText)
                                                   : ("#" + FNS.Id)) && (Model.RequestStatusCodeFnsDivisionRegistration == 3)))
                                       {
                                           var loadedModel = new EPGUCarCheckupStatementDAO(_context).GetByPguId(Model.PguId);
                                           loadedModel.RequestResultFnsDivisionRegistration =
                                               ("Ошибка" + ((FNS.Id == 0)
                                                   ? ": " + EPGUHelper.SetResultText900(FNS.ResultText)
                                                   : ("#" + FNS.Id)));
                                           loadedModel.RequestStatusCodeFnsDivisionRegistration = 3;
                                           _context.SaveChangesWithoutCheck();
                                       }
                                   }

                                   else
                                   {
                                       if (!(Model.RequestResultFnsDivisionDeregistration ==
                                               "Ошибка" + ((FNS.Id == 0)
                                                   ? ": " + EPGUHelper.SetResultText900(FNS.ResultText)
                                                   : ("#" + FNS.Id)) && (Model.RequestStatusCodeFnsDivisionDeregistration == 3)))
                                       {
                                           var loadedModel = new EPGUCarCheckupStatementDAO(_context).GetByPguId(Model.PguId);
                                           loadedModel.RequestResultFnsDivisionDeregistration =
                                               ("Ошибка" + ((FNS.Id == 0)
                                                   ? ": " + EPGUHelper.SetResultText900(FNS.ResultText)
                                                   : ("#" + FNS.Id)));
                                           loadedModel.RequestStatusCodeFnsDivisionDeregistration = 3;
                                           _context.SaveChangesWithoutCheck();
                                       }
                                   }
                               }
                               else
                               {
                                   // A statement without an EPGU id gets "Ошибка#" plus the id
                                   // whatever that id is, so Id 0 gives "Ошибка#0".
                                   if (isRegistration)
                                   {
                                       Model.RequestResultFnsDivisionRegistration = ("Ошибка#" + FNS.Id);
                                       Model.RequestStatusCodeFnsDivisionRegistration = 3;
                                   }
                                   else
                                   {
                                       Model.RequestResultFnsDivisionDeregistration = ("Ошибка#" + FNS.Id);
                                       Model.RequestStatusCodeFnsDivisionDeregistration = 3;
                                   }
                               }
                           }
                           else
                           {
                               ((LinkLabel)_view.GetControlByName(linkName)).LinkColor =
                                       System.Drawing.Color.SandyBrown;
                               //В случае если это не новый запрос для ЭПГУ
                               //(не подгружена запись по Guid ЭПГУ) - сохранить информацию запроса
                               if (!string.IsNullOrEmpty(Model.PguId))
                               {
                                   // Pending answers are stored as "Запрос принят в обработку#"
                                   // plus the id with code 1, matching the sandy brown link.
                                   if (isRegistration)
                                   {
                                       if (!(Model.RequestResultFnsDivisionRegistration == ("Запрос принят в обработку#" + FNS.Id) &&
                                               (Model.RequestStatusCodeFnsDivisionRegistration == 1)))
                                       {
                                           var loadedModel = new EPGUCarCheckupStatementDAO(_context).GetByPguId(Model.PguId);
                                           loadedModel.RequestResultFnsDivisionRegistration = ("Запрос принят в обработку#" + FNS.Id);
                                           loadedModel.RequestStatusCodeFnsDivisionRegistration = 1;
                                           _context.SaveChangesWithoutCheck();
                                       }
                                   }

                                   else
                                   {
                                       if (!(Model.RequestResultFnsDivisionDeregistration == ("Запрос принят в обработку#" + FNS.Id) &&
                                               (Model.RequestStatusCodeFnsDivisionDeregistration == 1)))
                                       {
                                           var loadedModel = new EPGUCarCheckupStatementDAO(_context).GetByPguId(Model.PguId);
                                           loadedModel.RequestResultFnsDivisionDeregistration =
                                               ("Запрос принят в обработку#" + FNS.Id);
                                           loadedModel.RequestStatusCodeFnsDivisionDeregistration = 1;

                                           _context.SaveChangesWithoutCheck();
                                       }
                                   }
                               }
                               else
                               {
                                   if (isRegistration)
                                   {
                                       Model.RequestResultFnsDivisionRegistration = ("Запрос принят в обработку#" + FNS.Id);
                                       Model.RequestStatusCodeFnsDivisionRegistration = 1;
                                   }
                                   else
                                   {
                                       Model.RequestResultFnsDivisionDeregistration = ("Запрос принят в обработку#" + FNS.Id);
                                       Model.RequestStatusCodeFnsDivisionDeregistration = 1;
                                   }
                               }
                           }
                       }

                       // The link text is always rebuilt from the Model property, not from FNS, so
                       // it shows whatever result string Model holds at this point.
                       if (FNS != null)
                       {
                           string stringTextToShow = null;
                           if (isRegistration && !string.IsNullOrEmpty(Model.RequestResultFnsDivisionRegistration))
                           {
                               // Only the part before the first '#' is shown. "Данные найдены#42"
                               // shows "Данные найдены", and a string without '#' shows in full.
                               var tmp = Model.RequestResultFnsDivisionRegistration.Split('#');
                               if (tmp.Length > 0)
                               {
                                   stringTextToShow = tmp[0];
                               }
                           }
                           else if (!isRegistration && !string.IsNullOrEmpty(Model.RequestResultFnsDivisionDeregistration))
                           {
                               var tmp = Model.RequestResultFnsDivisionDeregistration.Split('#');
                               if (tmp.Length > 0)
                               {
                                   stringTextToShow = tmp[0];
                               }
                           }

                           //ограничение на количество символов в строке (отображается в 1 строку).
                           if (stringTextToShow != null && stringTextToShow.Length > 60)
                           {
                               // The link fits one line, so a 75-character text becomes its first
                               // 60 characters plus "...", 63 characters in all.
                               stringTextToShow = stringTextToShow.Substring(0, 60) + "...";
                           }
                           // When the matching Model property is null or empty, the link shows a
                           // fixed unknown-status text.
                           _view.GetControlByName(linkName).Text = stringTextToShow ?? "Неизвестный статус запроса";
                       }
                   }
                   catch (Exception ex)
                   {
                       // GetFullMessage is shown instead of only the top-level message, so inner
                       // exception details, such as those from a failed save, reach the user.
                       _view.ShowMessage(ex.GetFullMessage(), MessageBoxButton.OK, MessageBoxImage.Warning);
                   }
               }
               ), null);
        }



        #region Фоновый запрос в ФНС для проверки деятельности юр. лица (Обособленные подразделения)

        /// <summary>
        /// Starts the FNS deregistration check in the background. It first shows and records the
        /// pending state so the user sees it at once, then starts the delegate without waiting for
        /// it.
        /// </summary>
        private void FnsDivisionDeregistrationRequest()
        {
            // Without a view nothing is done at all: no status is set and no request is sent.
            if (_view != null)
            {
                try
                {
                    // The pending text is written without a "#id" suffix because no SMEV id exists
                    // yet; the split in SetFnsDivision then shows the whole string.
                    _view.GetControlByName("lStatusFnsDivisionDeregistration").Text = "Запрос принят в обработку";
                    ((LinkLabel)_view.GetControlByName("lStatusFnsDivisionDeregistration")).LinkColor =
                            System.Drawing.Color.SandyBrown;
                    // Saved statements have their pending state written to the database through
                    // _context; new ones only have it set on Model.
                    if (!string.IsNullOrEmpty(Model.PguId))
                    {
                        var loadedModel = new EPGUCarCheckupStatementDAO(_context).GetByPguId(Model.PguId);
                        loadedModel.RequestResultFnsDivisionDeregistration = "Запрос принят в обработку";
                        loadedModel.RequestStatusCodeFnsDivisionDeregistration = 1;
                        _context.SaveChangesWithoutCheck();
                    }
                    else
                    {
                        Model.RequestResultFnsDivisionDeregistration = "Запрос принят в обработку";
                        Model.RequestStatusCodeFnsDivisionDeregistration = 1;
                    }
                }
                catch (Exception ex)
                {
                    _view.ShowMessage(ex.GetFullMessage(), MessageBoxButton.OK, MessageBoxImage.Warning);
                }
                // Delegate.BeginInvoke runs the bound request on a thread-pool thread and calls
                // the callback when it finishes. The call sits outside the try, so the request is
                // sent even when updating the pending status threw. The person id is passed as
                // null and the statement's PguId as the EPGU id.
                _myAsyncSMEVQuestionDelegateFnsDivisionDeregistration.BeginInvoke(FnsDivisionRequestTypeEnum.DeregistrationRequest,
                    Current.Inspector_Id, Current.Inspectorate_Id, null, Model.PguId,
                    new AsyncCallback(CallbackMyAsyncSMEVQuestionFnsDivisionDeregistration), null);
            }
        }

        #endregion

        #endregion
        
        /// <summary>
        /// The single object parameter is unused and fits callback signatures that take one state
        /// object. LoadResultQueries is called with false, and any exception from it is discarded
        /// here, so it neither reaches the caller nor is shown to the user.
        /// </summary>
        void LoadResultQueriesCallback(object o)
        {
            try
            {
                LoadResultQueries(false);
            }
            catch { }
        }
    }
}
