/*
 * Handles the replies of background checks for a car registration statement and shows them on the
 * edit form. Each Callback method runs when its delegate finishes. If the view model is
 * initialized it takes the result, stores it in a Created property and passes it to the matching
 * Set method. The Set method queues its work on the form's UI thread with BeginInvoke. There it
 * sets the link label's text and colour and the status image, and writes the result text and
 * status code to Model. When Model.PguId is set, it also writes them to the row loaded by PguId
 * through _context and saves with SaveChangesWithoutCheck.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using IS.GTNExpert.Core.Data;
using IS.GTNExpert.Core.Data.Attribute;
using IS.GTNExpert.Core.Data.Consts;
using IS.GTNExpert.DAL.EPGU;
using IS.GTNExpert.Platform.DAL.Common;
using IS.GTNExpert.UI.Common.ViewModels;
using IS.GTNExpert.UI.EPGU.Views;
using IS.GTNExpert.UI.EPGU.WinForms;
using IS.GTNExpert.Platform.Common;
using System.Drawing;
using IS.GTNExpert.DAL.EPGU.Helper;
using DevExpress.XtraGrid.Columns;
using IS.GTNExpert.UI.EPGU.Properties;
using IS.GTNExpert.DAL.Attraction;
using IS.GTNExpert.Core.Data.CustomData;
using IS.GTNExpert.UI.NSI.WinForms;

namespace IS.GTNExpert.UI.EPGU.ViewModels
{
    public partial class EPGUCarRegistrationStatementEditViewModel : AbstractEditViewModel<EPGUCarRegistrationStatement, EPGUCarRegistrationStatementDAO, IEPGUCarRegistrationStatementEditView>
    {
        #region [ AsyncCalls ]

        /// <summary>
        /// Takes a pair where Bool false means the stealing-register check found the item and Bool
        /// true means it did not. Long is an id that is kept only in the found case. The work is
        /// wrapped in BeginInvoke because the caller runs on the delegate's callback thread, not
        /// the form's thread. Example: Bool=false, Long=42 gives a red label, the status3 image,
        /// code 3 and a stored result ending in "#42".
        /// </summary>
        public void SetStealingSvr(BoolWithLong isClearWithId)
        {

            ((EPGUCarRegistrationStatementEditWinForm)_view).BeginInvoke(new Action(() =>
            {
                // An exception thrown inside the queued action ends in the empty catch below, so
                // no message reaches the user and the label keeps whatever it had reached.
                try
                {
                    var isClear = isClearWithId.Bool;
                    var id = isClearWithId.Long;

                    // False is the found branch: red, status3, code 3, with the id appended after
                    // "#" to the stored text.
                    if (isClear == false)
                    {
                        ((LinkLabel)_view.GetControlByName("linkLabel9")).LinkColor = Color.Red;
                        var f = _view.GetControlByName("linkLabel9");
                        f.Text = "СВР найден в реестре похищенной спецпродукции";
                        ((SimpleButton)_view.GetControlByName("imageStatus6")).Image = Resources.status3;
                        
                        // Сохраним результат запроса по идентификатору, только, если он не был сохранен ранее
                        if (Model.PguId != null)
                        {
                            // The stored text includes "#" + id, so a repeat reply with the same
                            // flag and id skips the database write, while a new id or a different
                            // code rewrites the row.
                            if (Model.RequestResultStealingSvr !=
                                ("СВР найден в реестре похищенной спецпродукции#" + id) ||
                                Model.RequestStatusCodeStealingSvr != 3)
                            {
                                // On this path the row fetched by PguId is changed and saved, and
                                // Model's own two fields are not assigned here.
                                var stealingSvr = new EPGUCarRegistrationStatementDAO(_context).GetByPguId(Model.PguId);
                                stealingSvr.RequestResultStealingSvr = "СВР найден в реестре похищенной спецпродукции#" + id;
                                stealingSvr.RequestStatusCodeStealingSvr = 3;
                                _context.SaveChangesWithoutCheck();
                            }
                        }
                        else
                        {
                            // With no PguId there is no row to look up, so the result is kept only
                            // on Model.
                            Model.RequestResultStealingSvr = "СВР найден в реестре похищенной спецпродукции#" + id;
                            Model.RequestStatusCodeStealingSvr = 3;
                        }
                    }
                    else
                    {
                        ((LinkLabel)_view.GetControlByName("linkLabel9")).LinkColor = Color.Green;
                        var f = _view.GetControlByName("linkLabel9");
                        f.Text = "СВР отсутствует в реестре похищенной спецпродукции";
                        ((SimpleButton)_view.GetControlByName("imageStatus6")).Image = Resources.status2;

                        // Сохраним результат запроса по идентификатору, только, если он не был сохранен ранее
                        if (Model.PguId != null)
                        {
                            // The absent text has no id suffix, so only the text and code 2 decide
                            // whether a save is needed.
                            if (Model.RequestResultStealingSvr != "СВР отсутствует в реестре похищенной спецпродукции" ||
                                Model.RequestStatusCodeStealingSvr != 2)
                            {
                                var stealingSvr = new EPGUCarRegistrationStatementDAO(_context).GetByPguId(Model.PguId);
                                stealingSvr.RequestResultStealingSvr = "СВР отсутствует в реестре похищенной спецпродукции";
                                stealingSvr.RequestStatusCodeStealingSvr = 2;
                                _context.SaveChangesWithoutCheck();
                            }
                        }
                        else
                        {
                            Model.RequestResultStealingSvr = "СВР отсутствует в реестре похищенной спецпродукции";
                            Model.RequestStatusCodeStealingSvr = 2;
                        }
                    }
                }
                catch
                {
                }
            }));
        }

        /// <summary>
        /// Обработка событий от фонового потока
        /// </summary>
        /// <param name="result"></param>
        private void CallbackMyAsyncStealingSvr(IAsyncResult result)
        {
            // Exceptions from EndInvoke or from queuing the UI update are caught below and
            // dropped.
            try
            {
                // When _initialized is false, EndInvoke is not called here and neither the Created
                // property nor the form changes.
                if (_initialized)
                {
                    // EndInvoke returns the background call's BoolWithLong, or rethrows what that
                    // call threw.
                    var isExists = _myAsyncStealingSvr.EndInvoke(result);
                    // The raw reply is kept in CreatedStealingSvr before the display update is
                    // queued, so it is set even if the queued action later fails.
                    CreatedStealingSvr = isExists;

                    SetStealingSvr(isExists);
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// What a found or not-found reply means depends on the statement's service code. If
        /// ServiceCode is in RegistrationList, not found is green with code 2 and found is red with
        /// code 3. Otherwise the colours and codes swap: not found is red with code 3 and found is
        /// green with code 2. Only the found texts carry "#" + id. Example: ServiceCode outside the
        /// list, Bool=true, Long=7 gives green, status2 and "Машина найдена на учете#7" with code
        /// 2.
        /// </summary>
        public void SetRegistration(BoolWithLong isFoundWithId)
        {

            ((EPGUCarRegistrationStatementEditWinForm)_view).BeginInvoke(new Action(() =>
            {
                try
                {
                    // Starts false so that any service code not in RegistrationList uses the
                    // second branch.
                    bool isRegCarStR = false;
                    // An exact match against the list decides the branch. A null ServiceCode
                    // matches only if the list holds null.
                    if (EPGUServiceCodeConsts.RegistrationList.Exists(x => x == Model.ServiceCode))
                    {
                        isRegCarStR = true;
                    }

                    var isFound = isFoundWithId.Bool;
                    var id = isFoundWithId.Long;

                    // In this branch, being already on record counts against the statement, so not
                    // found is the green case.
                    if (isRegCarStR)
                    {
                        // Not found here is shown green with status2 and stored with code 2.
                        if (isFound == false)
                        {
                            ((LinkLabel)_view.GetControlByName("linkLabel6")).LinkColor = Color.Green;
                            ((LinkLabel)_view.GetControlByName("linkLabel6")).Text = @"Машина не найдена на учете";
                            ((SimpleButton)_view.GetControlByName("imageStatus3")).Image = Resources.status2;

                            // Сохраним результат запроса по идентификатору, только, если он не был сохранен ранее
                            if (Model.PguId != null)
                            {
                                // The saved text and code are compared first, so an identical
                                // repeat reply does not trigger SaveChangesWithoutCheck.
                                if (Model.RequestResultRegistration != "Машина не найдена на учете" ||
                                    Model.RequestStatusCodeRegistration != 2)
                                {
                                    // The row is loaded by PguId through a new DAO on the shared
                                    // _context and saved through the same context.
                                    var registration =
                                        new EPGUCarRegistrationStatementDAO(_context).GetByPguId(Model.PguId);
                                    registration.RequestResultRegistration = "Машина не найдена на учете";
                                    registration.RequestStatusCodeRegistration = 2;
                                    _context.SaveChangesWithoutCheck();
                                }
                            }
                            else
                            {
                                // With no PguId only Model is updated.
                                Model.RequestResultRegistration = "Машина не найдена на учете";
                                Model.RequestStatusCodeRegistration = 2;
                            }
                        }
                        else
                        {
                            ((LinkLabel)_view.GetControlByName("linkLabel6")).LinkColor = Color.Red;
                            ((LinkLabel)_view.GetControlByName("linkLabel6")).Text = @"Машина найдена на учете";
                            ((SimpleButton)_view.GetControlByName("imageStatus3")).Image = Resources.status3;

                            // Сохраним результат запроса по идентификатору, только, если он не был сохранен ранее
                            if (Model.PguId != null)
                            {
                                // The id is part of the compared text, so a reply naming a
                                // different id is saved again even if the code is unchanged.
                                if (Model.RequestResultRegistration != "Машина найдена на учете#" + id ||
                                    Model.RequestStatusCodeRegistration != 3)
                                {
                                    // Same load and save by PguId as above, now storing code 3
                                    // with the id suffix.
                                    var registration =
                                        new EPGUCarRegistrationStatementDAO(_context).GetByPguId(Model.PguId);
                                    registration.RequestResultRegistration = "Машина найдена на учете#" + id;
                                    registration.RequestStatusCodeRegistration = 3;
                                    _context.SaveChangesWithoutCheck();
                                }
                            }
                            else
                            {
                                // With no PguId only Model gets the found text with its id and
                                // code 3.
                                Model.RequestResultRegistration = "Машина найдена на учете#" + id;
                                Model.RequestStatusCodeRegistration = 3;
                            }
                        }
                    }
                    else
                    {
                        // For service codes outside RegistrationList, not found is the red case
                        // with code 3, the reverse of the branch above.
                        if (isFound == false)
                        {
                            ((LinkLabel)_view.GetControlByName("linkLabel6")).LinkColor = Color.Red;
                            ((LinkLabel)_view.GetControlByName("linkLabel6")).Text = @"Машина не найдена на учете";
                            ((SimpleButton)_view.GetControlByName("imageStatus3")).Image = Resources.status3;

                            // Сохраним результат запроса по идентификатору, только, если он не был сохранен ранее
                            if (Model.PguId != null)
                            {
                                // This check compares against code 3, so a code 2 stored earlier
                                // under the other rule is overwritten.
                                if (Model.RequestResultRegistration != "Машина не найдена на учете" ||
                                    Model.RequestStatusCodeRegistration != 3)
                                {
                                    // Load and save by PguId as in the other branches.
                                    var registration =
                                        new EPGUCarRegistrationStatementDAO(_context).GetByPguId(Model.PguId);
                                    registration.RequestResultRegistration = "Машина не найдена на учете";
                                    registration.RequestStatusCodeRegistration = 3;
                                    _context.SaveChangesWithoutCheck();
                                }
                            }
                            else
                            {
                                // With no PguId only Model is updated.
                                Model.RequestResultRegistration = "Машина не найдена на учете";
                                Model.RequestStatusCodeRegistration = 3;
                            }
                        }
                        else
                        {
                            ((LinkLabel)_view.GetControlByName("linkLabel6")).LinkColor = Color.Green;
                            ((LinkLabel)_view.GetControlByName("linkLabel6")).Text = @"Машина найдена на учете";
                            ((SimpleButton)_view.GetControlByName("imageStatus3")).Image = Resources.status2;

                            // Сохраним результат запроса по идентификатору, только, если он не был сохранен ранее
                            if (Model.PguId != null)
                            {
                                // Found is green here, with code 2, and the id is still appended
                                // to the text.
                                if (Model.RequestResultRegistration != "Машина найдена на учете#" + id ||
                                    Model.RequestStatusCodeRegistration != 2)
                                {
                                    // The row is loaded by PguId, given the found text with the id
                                    // and code 2, then saved.
                                    var registration =
                                        new EPGUCarRegistrationStatementDAO(_context).GetByPguId(Model.PguId);
                                    registration.RequestResultRegistration = "Машина найдена на учете#" + id;
                                    registration.RequestStatusCodeRegistration = 2;
                                    _context.SaveChangesWithoutCheck();
                                }
                            }
                            else
                            {
                                // With no PguId only Model gets the found text with its id and
                                // code 2.
                                Model.RequestResultRegistration = "Машина найдена на учете#" + id;
                                Model.RequestStatusCodeRegistration = 2;
                            }
                        }
                    }
                }
                catch
                {
                }
            }));
        }

        /// <summary>
        /// Обработка событий от фонового потока
        /// </summary>
        /// <param name="result"></param>
        private void CallbackMyAsyncRegistration(IAsyncResult result)
        {
            // Unlike the stealing callback, a failure here is reported to the user from the catch
            // below.
            try
            {
                // When _initialized is false, the reply is not collected and the form stays as it
                // was.
                if (_initialized)
                {
                    // EndInvoke returns the flag and id pair, or rethrows the background call's
                    // exception into the catch.
                    var isFound = _myAsyncRegistration.EndInvoke(result);
                    // CreatedRegistration holds the raw reply before the display update is queued.
                    CreatedRegistration = isFound;

                    // SetRegistration does its own marshalling, so this call returns at once.
                    SetRegistration(isFound);
                }

            }
            catch (Exception ex)
            {
                ((EPGUCarRegistrationStatementEditWinForm)_view).BeginInvoke(new Action(() =>
                {
                    // The error is routed to linkLabel6 first, then shown in a warning box, both
                    // on the UI thread because the catch runs on the callback thread.
                    ExceptionHandler("linkLabel6", ex);
                    _view.ShowMessage(ex.GetFullMessage(), MessageBoxButton.OK, MessageBoxImage.Warning);
                }));
            }
        }

        #region Ограничения

        /// <summary>
        /// Получение текущего значения ограничения
        /// </summary>
        /// <param name="operationsInformation">
        ///  Сведения об ограничениях, залоге и лизинге
        /// </param>
        public void SetOperations(EPGUOperationsInformationView operationsInformation)
        {
            ((EPGUCarRegistrationStatementEditWinForm)_view).BeginInvoke(new Action(() =>
            {
                // Any exception in the queued update ends in the catch below and is shown as a
                // warning box.
                try 
                { 
                    // Cleared first so that a message from an earlier reply does not survive. The
                    // null-reply path leaves it null, the error path sets the reply's Error, and
                    // the normal path sets the reply's Message. The row exists is loaded once by
                    // PguId and is null without a PguId, so every branch then changes only Model.
                    CreatedOperations.Message = null;

                    // Для сохранения статусов по запросу
                    var exists = Model.PguId != null
                        ? new EPGUCarRegistrationStatementDAO(_context).GetByPguId(Model.PguId)
                        : null;

                    // Не получен ответ от УМИС
                    if (operationsInformation == null)
                    {
                        // A null reply for a service code in RegistrationList updates only the
                        // constraint label. Mortgage and leasing get a null text and code 2 on
                        // Model and the row, and their labels are left unchanged.
                        if (EPGUServiceCodeConsts.RegistrationList.Exists(x => x == Model.ServiceCode))
                        {
                            // The same string goes to the label text and to
                            // Model.RequestResultConstraint through the chained assignment.
                            var notFoundByNumber = "Транспортное средство, с указанным заводским номером, не найдено в реестре ограничений ТС";
                            ((LinkLabel)_view.GetControlByName("llConstraint")).Text = Model.RequestResultConstraint = notFoundByNumber;
                            ((LinkLabel)_view.GetControlByName("llConstraint")).LinkColor = Color.Green;
                            ((SimpleButton)_view.GetControlByName("imageStatusConstraint")).Image = Resources.status2;
                            // Code 2 goes with the green colour and the status2 image, as in the
                            // other green cases in this file.
                            Model.RequestStatusCodeConstraint = 2;
                            // Mortgage and leasing texts are cleared, not filled with the
                            // not-found text, while their codes are still set to 2.
                            Model.RequestResultMortgage = Model.RequestResultLeasing = null;
                            Model.RequestStatusCodeMortgage = Model.RequestStatusCodeLeasing = 2;

                            // The row gets the same four values as Model and is saved at once,
                            // because this branch returns before the shared save at the end.
                            if (exists != null)
                            {
                                exists.RequestResultConstraint = notFoundByNumber;
                                exists.RequestStatusCodeConstraint = 2;
                                exists.RequestResultMortgage = exists.RequestResultLeasing = null;
                                exists.RequestStatusCodeMortgage = exists.RequestStatusCodeLeasing = 2;
                                _context.SaveChangesWithoutCheck();
                            }

                            // Returning here also keeps execution away from the field reads below,
                            // which would use a null reply.
                            return;
                        }

                        // For other service codes, a null reply puts the same not-found text on
                        // all three labels.
                        var notFound = "Транспортное средство, с указанными ПСМ и ГРЗ, не найдено";
                        // Control names are built from these suffixes, for example "llMortgage"
                        // and "imageStatusMortgage", so each suffix needs a matching ll and
                        // imageStatus control on the form.
                        foreach (var name in new[] { "Mortgage", "Constraint", "Leasing" })
                        {
                            _view.GetControlByName("ll" + name).Text = notFound;
                            ((LinkLabel)_view.GetControlByName("ll" + name)).LinkColor = Color.Green;
                            ((SimpleButton)_view.GetControlByName("imageStatus" + name)).Image = Resources.status2;
                        }
                        // Chained assignment gives all three Model texts the same value, and the
                        // line after sets all three codes to 2.
                        Model.RequestResultMortgage = Model.RequestResultConstraint = Model.RequestResultLeasing = notFound;
                        Model.RequestStatusCodeMortgage = Model.RequestStatusCodeConstraint = Model.RequestStatusCodeLeasing = 2;

                        // Saved here for the same reason as above: the return skips the final
                        // save.
                        if (exists != null)
                        {
                            exists.RequestResultMortgage = exists.RequestResultConstraint = exists.RequestResultLeasing = notFound;
                            exists.RequestStatusCodeMortgage = exists.RequestStatusCodeConstraint = exists.RequestStatusCodeLeasing = 2;
                            _context.SaveChangesWithoutCheck();
                        }

                        return;
                    }

                    // Ошибка получения информации
                    if (string.IsNullOrWhiteSpace(operationsInformation.Error) == false)
                    {
                        // A non-blank Error marks all three checks as failed. The labels show a
                        // fixed text, and the reply's Error text goes only to
                        // CreatedOperations.Message.
                        var requestError = @"Ошибка запроса к БД";
                        // Same name-building loop as the not-found case, but red with the status3
                        // image.
                        foreach (var name in new[] { "Mortgage", "Constraint", "Leasing" })
                        {
                            _view.GetControlByName("ll" + name).Text = requestError;
                            ((LinkLabel)_view.GetControlByName("ll" + name)).LinkColor = Color.Red;
                            ((SimpleButton)_view.GetControlByName("imageStatus" + name)).Image = Resources.status3;
                        }
                        // All three results get the fixed error text and code 3.
                        Model.RequestResultMortgage = Model.RequestResultConstraint = Model.RequestResultLeasing = requestError;
                        Model.RequestStatusCodeMortgage = Model.RequestStatusCodeConstraint = Model.RequestStatusCodeLeasing = 3;
                        // Error is non-blank whenever this line is reached.
                        CreatedOperations.Message = operationsInformation.Error;

                        // The row is saved inside this branch because it returns before the final
                        // save.
                        if (exists != null)
                        {
                            exists.RequestResultMortgage = exists.RequestResultConstraint = exists.RequestResultLeasing = requestError;
                            exists.RequestStatusCodeMortgage = exists.RequestStatusCodeConstraint = exists.RequestStatusCodeLeasing = 3;
                            _context.SaveChangesWithoutCheck();
                        }
                        return;
                    }

                    // Залог есть или нет
                    if (operationsInformation.IsInMortgage == true)
                    {
                        ((LinkLabel)_view.GetControlByName("llMortgage")).Text = Model.RequestResultMortgage = @"Транспортное средство находится в залоге";
                        ((LinkLabel)_view.GetControlByName("llMortgage")).LinkColor = Color.Red;
                        ((SimpleButton)_view.GetControlByName("imageStatusMortgage")).Image = Resources.status3;
                        // From here on each of the three checks is set on its own. The row's
                        // fields are only assigned and are saved once after all three.
                        Model.RequestStatusCodeMortgage = 3;

                        if (exists != null)
                        {
                            // The row gets the same text and code as Model.
                            exists.RequestResultMortgage = @"Транспортное средство находится в залоге";
                            exists.RequestStatusCodeMortgage = 3;
                        }
                    }
                    else
                    {
                        ((LinkLabel)_view.GetControlByName("llMortgage")).Text = Model.RequestResultMortgage = @"Транспортное средство не находится в залоге";
                        ((LinkLabel)_view.GetControlByName("llMortgage")).LinkColor = Color.Green;
                        ((SimpleButton)_view.GetControlByName("imageStatusMortgage")).Image = Resources.status2;
                        // Any value other than true takes this branch and is shown green with code
                        // 2.
                        Model.RequestStatusCodeMortgage = 2;

                        if (exists != null)
                        {
                            // Assigned only. The save happens once after all three checks.
                            exists.RequestResultMortgage = @"Транспортное средство не находится в залоге";
                            exists.RequestStatusCodeMortgage = 2;
                        }
                    }

                    // Ограничение есть или нет
                    if (operationsInformation.IsInConstraint == true)
                    {
                        ((LinkLabel)_view.GetControlByName("llConstraint")).Text = Model.RequestResultConstraint = @"На транспортное средство наложено ограничение";
                        ((LinkLabel)_view.GetControlByName("llConstraint")).LinkColor = Color.Red;
                        ((SimpleButton)_view.GetControlByName("imageStatusConstraint")).Image = Resources.status3;
                        // Constraint is set in the same way as mortgage, using llConstraint and
                        // imageStatusConstraint.
                        Model.RequestStatusCodeConstraint = 3;

                        if (exists != null)
                        {
                            // The row's constraint fields follow Model and wait for the save at
                            // the end.
                            exists.RequestResultConstraint = @"На транспортное средство наложено ограничение";
                            exists.RequestStatusCodeConstraint = 3;
                        }
                    }
                    else
                    {
                        ((LinkLabel)_view.GetControlByName("llConstraint")).Text = Model.RequestResultConstraint = @"На транспортное средство не наложено ограничение";
                        ((LinkLabel)_view.GetControlByName("llConstraint")).LinkColor = Color.Green;
                        ((SimpleButton)_view.GetControlByName("imageStatusConstraint")).Image = Resources.status2;
                        // A reply without a constraint gives green, status2 and code 2.
                        Model.RequestStatusCodeConstraint = 2;

                        if (exists != null)
                        {
                            // Assigned only, saved once later.
                            exists.RequestResultConstraint = @"На транспортное средство не наложено ограничение";
                            exists.RequestStatusCodeConstraint = 2;
                        }
                    }

                    // Лизинг есть или нет
                    if (operationsInformation.IsInLeasing == true)
                    {
                        ((LinkLabel)_view.GetControlByName("llLeasing")).Text = Model.RequestResultLeasing = @"Транспортное средство находится в лизинге";
                        ((LinkLabel)_view.GetControlByName("llLeasing")).LinkColor = Color.Red;
                        ((SimpleButton)_view.GetControlByName("imageStatusLeasing")).Image = Resources.status3;
                        // Leasing follows the same pattern with llLeasing and imageStatusLeasing.
                        Model.RequestStatusCodeLeasing = 3;

                        if (exists != null)
                        {
                            // The row's leasing fields follow Model and are saved with the others.
                            exists.RequestResultLeasing = @"Транспортное средство находится в лизинге";
                            exists.RequestStatusCodeLeasing = 3;
                        }
                    }
                    else
                    {
                        ((LinkLabel)_view.GetControlByName("llLeasing")).Text = Model.RequestResultLeasing = @"Транспортное средство не находится в лизинге";
                        ((LinkLabel)_view.GetControlByName("llLeasing")).LinkColor = Color.Green;
                        ((SimpleButton)_view.GetControlByName("imageStatusLeasing")).Image = Resources.status2;
                        // A reply without leasing gives green, status2 and code 2.
                        Model.RequestStatusCodeLeasing = 2;

                        if (exists != null)
                        {
                            // Assigned only, saved together with the other fields below.
                            exists.RequestResultLeasing = @"Транспортное средство не находится в лизинге";
                            exists.RequestStatusCodeLeasing = 2;
                        }
                    }

                    // On success the reply's own Message replaces the null set at the start.
                    CreatedOperations.Message = operationsInformation.Message;

                    // One save covers every field assigned to the row in the three checks above.
                    if (exists != null)
                    {
                        _context.SaveChangesWithoutCheck();
                    }
                }
                catch (Exception ex)
                {
                    // Runs on the UI thread already, so the message box is shown directly.
                    _view.ShowMessage(ex.GetFullMessage(), MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }));
        }

        /// <summary>
        /// Обработка событий от фонового потока
        /// </summary>
        /// <param name="result"></param>
        private void CallbackMyAsyncOperations(IAsyncResult result)
        {
            // Errors from EndInvoke are shown through BeginInvoke in the catch.
            try
            {
                // This callback also requires _view to be non-null before collecting the reply.
                if (_initialized && _view != null)
                {
                    // The reply may be null, which SetOperations treats as no answer from the
                    // service.
                    var operationsInformation = myAsyncOperations.EndInvoke(result);
                    // DataWasLoad is set before the display update is queued, so it is true even
                    // if SetOperations later fails.
                    CreatedOperations.DataWasLoad = true;
                    // SetOperations queues its own work on the UI thread.
                    SetOperations(operationsInformation);
                }
            }
            catch (Exception ex)
            {
                ((EPGUCarRegistrationStatementEditWinForm)_view).BeginInvoke(new Action(() =>
                {
                    // Marshalled to the form's thread because the catch runs on the callback
                    // thread.
                    _view.ShowMessage(ex.GetFullMessage(), MessageBoxButton.OK, MessageBoxImage.Warning);
                }));
            }
        }
        #endregion Ограничения
        #region USMT
        /// <summary>
        /// Получение текущего значения ЕИП
        /// </summary>
        /// <param name="pguId"></param>
        public void SetUSMT(string pguId)
        {
            ((EPGUCarRegistrationStatementEditWinForm)_view).BeginInvoke(new Action(() =>
            {
                // Exceptions while reading the row or changing controls are shown as a warning
                // box.
                try
                {
                    if (string.IsNullOrEmpty(pguId)) return; //Пытаемся посмотреть статус ЕИП, но invoke выполнился до отработки запросов по идентификаторам
                    // Для сохранения статусов по запросу
                    var statement = new EPGUCarRegistrationStatementDAO(new IS.GTNExpert.DAL.Common.UnitOfWork(false)).GetByPguId(pguId);
                    // The statement is read through its own UnitOfWork, not _context, and its USMT
                    // text and code are copied onto Model.
                    Model.RequestResultUSMT = statement.RequestResultUSMT;
                    Model.RequestStatusCodeUSMT = statement.RequestStatusCodeUSMT;

                    // The stored code picks the colour and image. Code 1 also replaces the label
                    // text, codes 2 and 3 leave the text as it was, and any other value shows a
                    // fixed unknown-code text.
                    switch (statement.RequestStatusCodeUSMT)
                    {
                        case 1:
                            // Code 1 is the only case that uses the SandyBrown colour and the
                            // status1 image.
                            _view.GetControlByName("linkLabel4").Text = "Запрос принят в обработку";
                            ((LinkLabel) (_view.GetControlByName("linkLabel4"))).LinkColor = System.Drawing.Color.SandyBrown;
                            ((SimpleButton) _view.GetControlByName("imageStatus2")).Image = Resources.status1;
                            break;
                        // Code 2 is green with status2, the same pairing the other checks in this
                        // file use for code 2.
                        case 2:
                            ((LinkLabel) (_view.GetControlByName("linkLabel4"))).LinkColor = System.Drawing.Color.Green;
                            ((SimpleButton) _view.GetControlByName("imageStatus2")).Image = Resources.status2;
                            break;
                        // Code 3 is red with status3.
                        case 3:
                            ((LinkLabel) (_view.GetControlByName("linkLabel4"))).LinkColor = System.Drawing.Color.Red;
                            ((SimpleButton) _view.GetControlByName("imageStatus2")).Image = Resources.status3;
                            break;
                        default:
                            // Any other stored code gets the status0 image, which this file uses
                            // only here.
                            _view.GetControlByName("linkLabel4").Text = "Неизвестный код результата";
                            ((LinkLabel)(_view.GetControlByName("linkLabel4"))).LinkColor = System.Drawing.Color.Red;
                            ((SimpleButton)_view.GetControlByName("imageStatus2")).Image = Resources.status0;
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Shown directly because this already runs on the UI thread.
                    _view.ShowMessage(ex.GetFullMessage(), MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }));
        }
        /// <summary>
        /// Обработка событий от фонового потока
        /// </summary>
        /// <param name="result"></param>
        private void CallbackMyAsyncUSMT(IAsyncResult result)
        {
            // Failures from the helper call or from queuing SetUSMT are shown as a warning box.
            try
            {
                // When _initialized is false, the helper is not called and the form is not
                // updated.
                if (_initialized)
                {
                    // Runs on the callback thread before the display update, so SetUSMT reads the
                    // row after the helper has finished with it.
                    EPGUHelper.SetUSMTEPGUStatement(Model.PguId, null);
                    // Passes Model.PguId as it is now. An empty value makes SetUSMT return without
                    // changes.
                    SetUSMT(Model.PguId);
                }
            }
            catch (Exception ex)
            {
                ((EPGUCarRegistrationStatementEditWinForm) _view).BeginInvoke(new Action(() =>
                {
                    // Marshalled through BeginInvoke because this catch runs on the callback
                    // thread.
                    _view.ShowMessage(ex.GetFullMessage(), MessageBoxButton.OK, MessageBoxImage.Warning);
                }));
            }
        }
        #endregion USMT

        #endregion
    }
}
